/*
 * Runs the lexer and parser together through one helper that returns the tree text and both error
 * logs as strings. The tests check operator nesting, the token type for each keyword and literal,
 * and that bad input ends up in the Errors logs instead of throwing. The theories pair each input
 * with its expected result.
 */
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Xunit;

public class SimpleQueryTests
{
    /// <summary>
    /// Joins the lexer and the parser as the example program does, and returns the tree's text,
    /// the lexer's errors and the parser's errors.
    /// </summary>
    private static string[] Parse(string text)
    {
        var lexer = new SimpleQueryLexer(new ANTLRStringStream(text));
        var parser = new SimpleQueryParser(new CommonTokenStream(lexer));
        var tree = (CommonTree)parser.boolCommonExpression().Tree;
        // An empty log yields "", which is what the tests expect for input without errors.
        return new[] { tree.ToStringTree(), lexer.Errors.ToString(), parser.Errors.ToString() };
    }

    [Fact]
    public void ParsesAFilterExpression()
    {
        // The printed tree keeps the trailing EOF token as a last child.
        Assert.Equal(new[] { "(and (eq Name 'Milk') (lt Price 3)) <EOF>", "", "" },
            Parse("Name eq 'Milk' and Price lt 3"));
    }

    [Fact]
    public void ReportsASyntaxErrorWithoutThrowing()
    {
        // Parsing stops after "a ne b" and reports that the input should have ended where 'eq'
        // begins.
        Assert.Equal("line 1:8 missing EndOfFile at 'eq'", Parse("a ne b eq c")[2]);
    }

    [Theory]
    [InlineData("a or b and c", "(and (or a b) c) <EOF>")]
    [InlineData("a and b or c", "(and a (or b c)) <EOF>")]
    [InlineData("a eq b ne c", "(ne (eq a b) c) <EOF>")]
    [InlineData("not a eq b", "(eq (not a) b) <EOF>")]
    [InlineData("(a or b) eq c", "(eq (or a b) c) <EOF>")]
    public void NestsByPrecedenceAndComparisonOrder(string text, string tree)
    {
        Assert.Equal(new[] { tree, "", "" }, Parse(text));
    }

    [Fact]
    public void LexesKeywordsOnlyAsWholeWordsAndEachLiteralKind()
    {
        var tokens = new CommonTokenStream(new SimpleQueryLexer(new ANTLRStringStream(
            "and or eq ne lt gt le ge not true false android 'a b' 42 _x1 ( )")));
        // Fill lexes the whole input up front, so GetTokens also holds the hidden white-space
        // tokens and the EOF token.
        tokens.Fill();
        Assert.Equal(new[] {
            SimpleQueryParser.AND, SimpleQueryParser.OR, SimpleQueryParser.EQ, SimpleQueryParser.NE,
            SimpleQueryParser.LT, SimpleQueryParser.GT, SimpleQueryParser.LE, SimpleQueryParser.GE,
            SimpleQueryParser.NOT, SimpleQueryParser.BOOLLITERAL, SimpleQueryParser.BOOLLITERAL,
            SimpleQueryParser.ENTITYNAME, SimpleQueryParser.STRINGLITERAL, SimpleQueryParser.INTLITERAL,
            SimpleQueryParser.ENTITYNAME, SimpleQueryParser.LPAREN, SimpleQueryParser.RPAREN,
            SimpleQueryParser.EOF },
            tokens.GetTokens().Where(t => t.Channel == TokenChannels.Default).Select(t => t.Type));
    }

    [Theory]
    [InlineData("not not a", "", "line 1:5 no viable alternative at input 'not'")]
    [InlineData("(a eq 1", "", "line 1:8 mismatched input '<EOF>' expecting RPAREN")]
    [InlineData("", "", "line 1:1 no viable alternative at input '<EOF>'")]
    [InlineData("a eq # b", "line 1:6 no viable alternative at character '#'", "")]
    [InlineData("a eq 'b", "line 1:8 mismatched character '<EOF>' expecting '''", "line 1:8 no viable alternative at input '<EOF>'")]
    public void ReportsEachErrorPath(string text, string lexerErrors, string parserErrors)
    {
        // Skip(1) drops the tree text and compares only the lexer and parser logs. An unterminated
        // string is reported by both.
        Assert.Equal(new[] { lexerErrors, parserErrors }, Parse(text).Skip(1));
    }
}
