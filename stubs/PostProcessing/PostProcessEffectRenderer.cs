// Stand-in for Unity Post-Processing v2: PostProcessEffectRenderer<T>, the base of an effect's renderer (Render draws nothing here).
namespace UnityEngine.Rendering.PostProcessing
{
    public abstract class PostProcessEffectRenderer<T> where T : PostProcessEffectSettings
    {
        public T settings { get; internal set; }

        public virtual void Init()
        {
        }

        public virtual void Release()
        {
        }

        public virtual void Render(PostProcessRenderContext context)
        {
        }
    }
}
