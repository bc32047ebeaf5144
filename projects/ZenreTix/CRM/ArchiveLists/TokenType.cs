
namespace ZenreTix.CRM.ArchiveLists
{
    public enum TokenType
    {
        /// <summary>
        /// _NONE_ is default(TokenType), because it is the first member and has value 0.
        /// </summary>
        _NONE_, // initial value
        _UNDETERMINED_,
        BINARYOPERATOR,

        /// <summary>
        /// Grammar rule kinds share this enum with the lexical token kinds below.
        /// </summary>
        Start, FilterExpr, BracketExpr, FieldExpr, SubExpr,

        Terms, Term, Field,
        Joins, SubJoin, FkField,

        EOF, // end of quick search string (not a token type per se, signals to stop)

        NUMBER,
        IDENTIFIER,
        QUOTESTRING,
        ODATAOPS,   // >, <, >=, <=, !=
        INTOPS,     // +, -, *, /
        STRINGOPS,  // %, !%
        ASSOCOPS,   // [and], [or]
        LISTOPS,    // in, !in - check documentation format 
        DATEOPS,    // @, !@ - check documentation format 
        UNARYOPERATOR,
        ANDOR, // ordinary logic
        COMMA, // ordinary punctuation

        BROPEN, BRCLOSE, SQOPEN, SQCLOSE, DOT, COLON, ARROW,
        WHITESPACE
    }

}
