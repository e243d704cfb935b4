using System;
using System.Collections.Generic;
using System.Text;
using Antlr.Runtime;

/// <summary>
/// Turns characters into the tokens SimpleQueryParser reads, using the parser's token type
/// constants. Keywords are lower case and count only as whole words, so "android" is an
/// ENTITYNAME and "AND" is too. White space goes to the hidden channel, so the parser never sees
/// it.
/// </summary>
public class SimpleQueryLexer : Lexer
{
    /// <summary>
    /// A word whose whole text is one of these is that keyword; any other word is an ENTITYNAME.
    /// </summary>
    private static readonly Dictionary<string, int> keywords = new Dictionary<string, int> {
        { "and", SimpleQueryParser.AND }, { "or", SimpleQueryParser.OR },
        { "eq", SimpleQueryParser.EQ }, { "ne", SimpleQueryParser.NE },
        { "lt", SimpleQueryParser.LT }, { "gt", SimpleQueryParser.GT },
        { "le", SimpleQueryParser.LE }, { "ge", SimpleQueryParser.GE },
        { "not", SimpleQueryParser.NOT },
        { "true", SimpleQueryParser.BOOLLITERAL }, { "false", SimpleQueryParser.BOOLLITERAL }
    };

    public SimpleQueryLexer(ICharStream input)
        : base(input) {
    }

    /// <summary>
    /// Collects every reported lexical error for the lifetime of this lexer, in the same way as
    /// the parser's Errors. The character in error is dropped and lexing goes on.
    /// </summary>
    public System.Text.StringBuilder Errors = new StringBuilder();

    public override void EmitErrorMessage(String msg)
    {
        Errors.Append(msg);
    }

    /// <summary>
    /// Matches one token, chosen on its first character. A character that starts no token throws
    /// NoViableAltException, and a string with no closing quote fails the last Match; NextToken
    /// catches both and reports them through EmitErrorMessage.
    /// </summary>
    public override void mTokens()
    {
        int c = input.LA(1);
        if (IsWhiteSpace(c))
        {
            while (IsWhiteSpace(input.LA(1)))
                input.Consume();
            state.type = SimpleQueryParser.WS;
            state.channel = TokenChannels.Hidden;
        }
        else if (c == '\'')
        {
            Match('\'');
            while (input.LA(1) != '\'' && input.LA(1) != CharStreamConstants.EndOfFile)
                input.Consume();
            Match('\'');
            state.type = SimpleQueryParser.STRINGLITERAL;
        }
        else if (c >= '0' && c <= '9')
        {
            while (input.LA(1) >= '0' && input.LA(1) <= '9')
                input.Consume();
            state.type = SimpleQueryParser.INTLITERAL;
        }
        else if (IsWordStart(c))
        {
            while (IsWordStart(input.LA(1)) || (input.LA(1) >= '0' && input.LA(1) <= '9'))
                input.Consume();
            int keyword;
            state.type = keywords.TryGetValue(Text, out keyword) ? keyword : SimpleQueryParser.ENTITYNAME;
        }
        else if (c == '(' || c == ')')
        {
            input.Consume();
            state.type = c == '(' ? SimpleQueryParser.LPAREN : SimpleQueryParser.RPAREN;
        }
        else
        {
            throw new NoViableAltException("", 0, 0, input);
        }
    }

    private static bool IsWhiteSpace(int c)
    {
        return c == ' ' || c == '\t' || c == '\r' || c == '\n';
    }

    private static bool IsWordStart(int c)
    {
        return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || c == '_';
    }
}
