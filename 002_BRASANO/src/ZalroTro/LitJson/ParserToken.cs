namespace ZalroTro.LitJson
{
    /// <summary>
    /// The values start at 0x10000, so they can never clash with a character code read from the
    /// input, which shares the same parse table.
    /// </summary>
    public enum ParserToken
    {
        // Lexer tokens (see section A.1.1. of the RFC)
        None = 0x10000,
        Number,
        True,
        False,
        Null,
        CharSeq,
        Char,
        Text,

        // Parser Rules (see section A.2.1 of the RFC)
        Object,
        /// <summary>
        /// The Prime and Rest rules are the tails of the grammar with left recursion removed, so
        /// the table-driven parser can pick a rule by looking only one token ahead.
        /// </summary>
        ObjectPrime,
        Pair,
        PairRest,
        Array,
        ArrayPrime,
        Value,
        ValueRest,
        String,

        // End of input
        End,

        // The empty rule
        Epsilon
    }
}
