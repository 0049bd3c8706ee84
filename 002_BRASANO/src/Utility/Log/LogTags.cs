/*
 * A fixed set of log category tags, each a single shared instance of a subclass of
 * CommonUtility.LogTag. Every class in LogTagType passes its own class name to the LogTagEx
 * constructor, so a tag's string always equals its type name. Callers use the static fields on
 * LogTagEx rather than building tags. Adding a category takes two steps: a class in LogTagType and
 * a matching static field in LogTagEx.
 */
namespace Utility.Log
{
    /// <summary>
    /// 扩展日志类别类型
    /// </summary>
    public abstract class LogTagEx : CommonUtility.LogTag
    {
        /// <summary>
        /// Protected on an abstract class, so only derived tag types can create instances; the tag
        /// string goes to the base unchanged.
        /// </summary>
        protected LogTagEx(string tag) : base(tag)
        {
        }

        /// <summary>
        /// Each field is created once, when LogTagEx is first initialized, and holds one shared
        /// instance for the life of the program.
        /// </summary>
        public static readonly CommonUtility.LogTag Resource = new LogTagType.Resource();
        public static readonly CommonUtility.LogTag Effect = new LogTagType.Effect();
        public static readonly CommonUtility.LogTag EffectSystem = new LogTagType.EffectSystem();
        public static readonly CommonUtility.LogTag Audio = new LogTagType.Audio();
        public static readonly CommonUtility.LogTag Time = new LogTagType.Time();
        public static readonly CommonUtility.LogTag Loading = new LogTagType.Loading();
        public static readonly CommonUtility.LogTag UI = new LogTagType.UI();
        public static readonly CommonUtility.LogTag UIHero = new LogTagType.UIHero();
        public static readonly CommonUtility.LogTag Item = new LogTagType.Item();
        /// <summary>
        /// The tag string is "Enity", exactly as the class is spelled, because the constructor uses
        /// nameof.
        /// </summary>
        public static readonly CommonUtility.LogTag Enity = new LogTagType.Enity();
        public static readonly CommonUtility.LogTag MarsSystem = new LogTagType.MarsSystem();
        public static readonly CommonUtility.LogTag Chat = new LogTagType.Chat();
        public static readonly CommonUtility.LogTag FormSystem = new LogTagType.FormSystem();
        public static readonly CommonUtility.LogTag NetSystemMessage = new LogTagType.NetSystemMessage();
        public static readonly CommonUtility.LogTag SafeArea = new LogTagType.SafeArea();
        public static readonly CommonUtility.LogTag PerformanceSystem = new LogTagType.PerformanceSystem();
    }
}

/// <summary>
/// 扩展日志类型
/// </summary>
namespace Utility.Log.LogTagType
{
    /// <summary>
    /// nameof(Resource) is resolved at compile time to "Resource", so renaming this class also
    /// changes the tag text written to logs.
    /// </summary>
    internal class Resource : LogTagEx
    {
        public Resource() : base(nameof(Resource))
        {
        }
    }

    internal class Effect : LogTagEx
    {
        public Effect() : base(nameof(Effect))
        {
        }
    }

    internal class EffectSystem : LogTagEx
    {
        public EffectSystem() : base(nameof(EffectSystem))
        {
        }
    }

    internal class Audio : LogTagEx
    {
        public Audio() : base(nameof(Audio))
        {
        }
    }

    internal class Time : LogTagEx
    {
        public Time() : base(nameof(Time))
        {
        }
    }

    internal class Loading : LogTagEx
    {
        public Loading() : base(nameof(Loading))
        {
        }
    }

    internal class UI : LogTagEx
    {
        public UI() : base(nameof(UI))
        {
        }
    }

    internal class UIHero : LogTagEx
    {
        public UIHero() : base(nameof(UIHero))
        {
        }
    }

    internal class Item : LogTagEx
    {
        public Item() : base(nameof(Item))
        {
        }
    }
    
    internal class Enity : LogTagEx
    {
        public Enity() : base(nameof(Enity))
        {
        }
    }
    
    internal class MarsSystem : LogTagEx
    {
        public MarsSystem() : base(nameof(MarsSystem))
        {
        }
    }
    
    internal class Chat : LogTagEx
    {
        public Chat() : base(nameof(Chat))
        {
        }
    }
    
    internal class FormSystem : LogTagEx
    {
        public FormSystem() : base(nameof(FormSystem))
        {
        }
    }
    
    /// <summary>
    /// The tag classes are internal, so code outside this assembly reaches them only through the
    /// public static fields on LogTagEx.
    /// </summary>
    internal class NetSystemMessage : LogTagEx
    {
        public NetSystemMessage() : base(nameof(NetSystemMessage))
        {
        }
    }

	internal class SafeArea : LogTagEx
	{
		public SafeArea() : base(nameof(SafeArea))
		{
		}
	}

    /// <summary>
    /// Any new tag class here also needs a static field in LogTagEx before it can be used.
    /// </summary>
    internal class PerformanceSystem : LogTagEx
    {
        public PerformanceSystem() : base(nameof(PerformanceSystem))
        {
        }
    }

}
