using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

/// <summary>
/// Parses each command-line argument as a filter expression and prints its tree and any errors.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        foreach (string text in args)
        {
            var lexer = new SimpleQueryLexer(new ANTLRStringStream(text));
            var parser = new SimpleQueryParser(new CommonTokenStream(lexer));
            var tree = (CommonTree)parser.boolCommonExpression().Tree;
            Console.WriteLine(text);
            Console.WriteLine("  tree:          " + tree.ToStringTree());
            Console.WriteLine("  lexer errors:  " + lexer.Errors);
            Console.WriteLine("  parser errors: " + parser.Errors);
        }
    }
}
