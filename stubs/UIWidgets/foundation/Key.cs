// Stand-in for Unity.UIWidgets.foundation keys (Key, LocalKey, UniqueKey, ValueKey<T>): a widget's
// identity when the element tree decides whether an old element can take a new widget.
namespace Unity.UIWidgets.foundation
{
    public abstract class Key
    {
        protected Key()
        {
        }

        public static Key key(string value)
        {
            return new ValueKey<string>(value);
        }
    }

    public abstract class LocalKey : Key
    {
    }

    public class UniqueKey : LocalKey
    {
        public override string ToString()
        {
            return "[#" + GetHashCode().ToString("x") + "]";
        }
    }

    public class ValueKey<T> : LocalKey
    {
        public readonly T value;

        public ValueKey(T value)
        {
            this.value = value;
        }

        public override bool Equals(object obj)
        {
            var other = obj as ValueKey<T>;
            return other != null && Equals(value, other.value);
        }

        public override int GetHashCode()
        {
            return value == null ? 0 : value.GetHashCode();
        }
    }
}
