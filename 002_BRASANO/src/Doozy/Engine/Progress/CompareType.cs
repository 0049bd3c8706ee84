/*
 * The comparison applied to a value: the range tests Between and NotBetween, or one of six
 * relational operators.
 */
namespace Doozy.Engine.Progress {
    public enum CompareType {
        Between,
        NotBetween,
        EqualTo,
        NotEqualTo,
        GreaterThan,
        LessThan,
        GreaterThanOrEqualTo,
        LessThanOrEqualTo
    }
}
