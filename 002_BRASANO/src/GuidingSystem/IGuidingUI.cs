/*
 * UI that guiding can notify through OnCancelGuiding when a guide is cancelled.
 */
namespace GuidingSystem
{
    public interface IGuidingUI
    {
        void OnCancelGuiding();
    }
}
