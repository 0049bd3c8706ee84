/*
 * Holds a buff id, hero id and skill id in objects taken from one static pool that all callers
 * share. GetObj and DeepCopy take objects from it, and Recycle zeroes the three ids before the
 * object goes back.
 */
namespace Game.Shared.Buff
{
    public class HeroBuffArg : IRecycleable
    {
        public uint BuffId;
        public uint HeroId;
        public uint SkillId;

        static RecycleQueue<HeroBuffArg> _pool = new RecycleQueue<HeroBuffArg>();

        public void OnRecycle()
        {
            Clear();
        }

        private void Clear()
        {
            BuffId = 0;
            HeroId = 0;
            SkillId = 0;
        }

        public static HeroBuffArg GetObj()
        {
            return _pool.GetObj();
        }

        public static HeroBuffArg DeepCopy(HeroBuffArg obj)
        {
            // The copy is a different pooled object, so the source and the copy can each be
            // recycled on their own.
            HeroBuffArg nObj = _pool.GetObj();
            nObj.BuffId = obj.BuffId;
            nObj.HeroId = obj.HeroId;
            nObj.SkillId = obj.SkillId;
            return nObj;
        }

        public static void Recycle(HeroBuffArg obj)
        {
            _pool.Recycle(obj);
        }
    }
}
