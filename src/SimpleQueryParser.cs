/*
 * Turns a stream of filter-expression tokens into a CommonTree syntax tree by recursive descent,
 * using one token of lookahead. boolCommonExpression is the entry point. It calls andExpression,
 * which calls orExpression, then compareExpression, notExpression and atom, and atom calls back
 * into andExpression for parenthesized groups, so AND binds loosest and NOT tightest. Each rule
 * builds its subtree through the shared adaptor, with each operator token made the root over the
 * operands parsed so far. A recognition error is caught in the rule that hit it, reported into the
 * Errors buffer and replaced by an error node, so callers still get a tree and must look at Errors
 * to tell a failed parse.
 */
using System;
using System.Text;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

/// <summary>
/// Relies on the Parser base class for Match, PushFollow, ReportError, Recover and the shared
/// recognizer state, whose follow stack every rule below pushes before a sub-rule call and pops
/// after it.
/// </summary>
public class SimpleQueryParser : Parser
{
    /// <summary>
    /// Indexed by token type, so each name sits at the index equal to its constant below. The base
    /// class uses these names when formatting error messages.
    /// </summary>
    public static readonly string[] tokenNames = new string[] {
        "<invalid>", "<EOR>", "<DOWN>", "<UP>", "AND", "OR", "EQ", "NE", "LT", "GT", "LE", "GE", "NOT", "STRINGLITERAL", "BOOLLITERAL", "INTLITERAL", "ENTITYNAME", "LPAREN", "RPAREN", "WS"
    };
    /// <summary>
    /// Token type numbers compared against lookahead and passed to Match. Each equals its name's
    /// index in tokenNames: for example AND is 4 and tokenNames[4] is "AND". EOF is -1 and so has
    /// no entry in the array.
    /// </summary>
    public const int GE = 11;
    public const int LT = 8;
    public const int BOOLLITERAL = 14;
    public const int NOT = 12;
    public const int AND = 4;
    public const int EOF = -1;
    public const int LPAREN = 17;
    public const int RPAREN = 18;
    public const int WS = 19;
    public const int STRINGLITERAL = 13;
    public const int OR = 5;
    public const int GT = 9;
    public const int EQ = 6;
    public const int LE = 10;
    public const int NE = 7;
    public const int INTLITERAL = 15;
    public const int ENTITYNAME = 16;

    /// <summary>
    /// Starts from a fresh RecognizerSharedState, so the follow stack and error-recovery flags
    /// begin empty for this parser.
    /// </summary>
    public SimpleQueryParser(ITokenStream input)
        : this(input, new RecognizerSharedState()) {
    }
    /// <summary>
    /// Passing a shared state lets the caller supply or inspect the recognizer state.
    /// InitializeCyclicDFAs runs only after the base constructor has stored the input and state.
    /// </summary>
    public SimpleQueryParser(ITokenStream input, RecognizerSharedState state)
        : base(input, state) {
        InitializeCyclicDFAs();

    }

    /// <summary>
    /// Every rule builds nodes through this adaptor. The results are cast to CommonTree throughout,
    /// so any replacement adaptor must produce CommonTree nodes or those casts throw
    /// InvalidCastException.
    /// </summary>
    protected ITreeAdaptor adaptor = new CommonTreeAdaptor();

    /// <summary>
    /// Swap the adaptor before calling boolCommonExpression; changing it mid-parse would mix nodes
    /// from two adaptors in one tree.
    /// </summary>
    public ITreeAdaptor TreeAdaptor {
        get { return this.adaptor; }
        set { this.adaptor = value; }
    }

    override public string[] TokenNames {
        get { return SimpleQueryParser.tokenNames; }
    }

    override public string GrammarFileName {
        get { return "C:\\Users\\developer\\Documents\\Visual Studio 2010\\Projects\\ParsingOdataUrls\\ParsingOdataUrls\\SimpleQuery.g"; }
    }


    /// <summary>
    /// Collects every message that reaches EmitErrorMessage for the life of this parser. It is
    /// never cleared here, so reusing one parser for several inputs keeps the earlier messages.
    /// </summary>
    public System.Text.StringBuilder Errors = new StringBuilder();

    /// <summary>
    /// ReportError in the catch blocks below formats each recognition error and hands it here. The
    /// message is appended with nothing inserted between consecutive messages, and nothing is
    /// written to the console.
    /// </summary>
    public override void EmitErrorMessage(String msg)
    {
        Errors.Append(msg);
    }

    /// <summary>
    /// Carries the token range and built subtree for one call of boolCommonExpression. The setter
    /// casts to CommonTree, so assigning any other node type throws.
    /// </summary>
    public class boolCommonExpression_return : ParserRuleReturnScope<IToken>
    {
        private CommonTree tree;
        public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree)value; }
        }
    };

    // $ANTLR start "boolCommonExpression"
    // SimpleQuery.g:12:1: boolCommonExpression : ( andExpression ) EOF ;
    public SimpleQueryParser.boolCommonExpression_return boolCommonExpression() // throws RecognitionException [1]
    {
        // Start records the first lookahead token before anything is consumed; it later bounds
        // both the normal tree and any error node.
        SimpleQueryParser.boolCommonExpression_return retval = new SimpleQueryParser.boolCommonExpression_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken EOF2 = null;
        SimpleQueryParser.andExpression_return andExpression1 = null;


        CommonTree EOF2_tree = null;

        try
        {
            // SimpleQuery.g:12:21: ( ( andExpression ) EOF )
            // SimpleQuery.g:12:23: ( andExpression ) EOF
            {
                // A nil root acts as a flat list: children are gathered under it and
                // RulePostProcessing later decides whether it stays.
                root_0 = (CommonTree)adaptor.Nil();

                // SimpleQuery.g:12:23: ( andExpression )
                // SimpleQuery.g:12:25: andExpression
                {
                    // Pushes the set of tokens that may follow this sub-rule call, so recovery
                    // inside andExpression knows where it may resume.
                    PushFollow(FOLLOW_andExpression_in_boolCommonExpression75);
                    andExpression1 = andExpression();

                    // Pops the follow set pushed just before the call; without this pop the stack
                    // would grow on every call and later recovery would consult stale sets.
                    state._fsp--;

                    adaptor.AddChild(root_0, andExpression1.Tree);

                }

                // Matching EOF requires that the whole stream be consumed. A leftover token, such
                // as the stray RPAREN in "a EQ 1)", is a mismatch handled by the base class's
                // error path instead of being silently ignored.
                EOF2 = (IToken)Match(input, EOF, FOLLOW_EOF_in_boolCommonExpression77);
                // The EOF node is added beside the expression tree, so the successful result is a
                // nil root holding two children: the expression and the EOF node.
                EOF2_tree = (CommonTree)adaptor.Create(EOF2);
                adaptor.AddChild(root_0, EOF2_tree);


            }

            // LT(-1) is the last consumed token, which here is EOF.
            retval.Stop = input.LT(-1);

            // RulePostProcessing collapses a nil root with a single child into that child and
            // leaves a nil root with several children as it is.
            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            // Records the start and stop token indexes on the tree so later code can map a node
            // back to its span of input.
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

        }

        catch (RecognitionException re)
        {
            // ReportError routes the message through EmitErrorMessage into Errors, then Recover
            // consumes tokens until one in the current follow sets, so parsing can go on after a
            // bad token.
            ReportError(re);
            Recover(input, re);
            // The error node spans from the rule's first token to the last token consumed during
            // recovery, and it replaces any partial tree built before the failure.
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    } // $ANTLR end "boolCommonExpression"

    /// <summary>
    /// Same shape as the other return scopes: token range plus a CommonTree subtree, with the
    /// setter casting its argument.
    /// </summary>
    public class andExpression_return : ParserRuleReturnScope<IToken>
    {
        private CommonTree tree;
        public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree)value; }
        }
    };

    // $ANTLR start "andExpression"
    // SimpleQuery.g:14:1: andExpression : orExpression ( AND ^ orExpression )* ;
    public SimpleQueryParser.andExpression_return andExpression() // throws RecognitionException [1]
    {
        SimpleQueryParser.andExpression_return retval = new SimpleQueryParser.andExpression_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken AND4 = null;
        SimpleQueryParser.orExpression_return orExpression3 = null;

        SimpleQueryParser.orExpression_return orExpression5 = null;


        CommonTree AND4_tree = null;

        try
        {
            // SimpleQuery.g:14:15: ( orExpression ( AND ^ orExpression )* )
            // SimpleQuery.g:14:17: orExpression ( AND ^ orExpression )*
            {
                // The first orExpression is required; the AND loop below may then run zero or more
                // times.
                root_0 = (CommonTree)adaptor.Nil();

                PushFollow(FOLLOW_orExpression_in_andExpression90);
                orExpression3 = orExpression();

                state._fsp--;

                adaptor.AddChild(root_0, orExpression3.Tree);
                // SimpleQuery.g:14:30: ( AND ^ orExpression )*
                int alt1;
                // Loops while the next token is AND; any other token ends the loop and leaves it
                // for the caller, which is EOF in boolCommonExpression or RPAREN in atom.
                do
                {
                    alt1 = 2;
                    int LA1_0 = input.LA(1);

                    if ((LA1_0 == AND))
                    {
                        alt1 = 1;
                    }


                    switch (alt1)
                    {
                        case 1:
                            // SimpleQuery.g:14:32: AND ^ orExpression
                            {
                                AND4 = (IToken)Match(input, AND, FOLLOW_AND_in_andExpression93);
                                AND4_tree = (CommonTree)adaptor.Create(AND4);
                                // Making AND the root over everything built so far gives
                                // left-associative trees: "a AND b AND c" becomes AND(AND(a, b),
                                // c).
                                root_0 = (CommonTree)adaptor.BecomeRoot(AND4_tree, root_0);

                                PushFollow(FOLLOW_orExpression_in_andExpression96);
                                orExpression5 = orExpression();

                                state._fsp--;

                                // The right operand is an orExpression, so OR groups tighter than
                                // AND. For example "x EQ 1 OR y EQ 2 AND z" becomes
                                // AND(OR(EQ(x,1), EQ(y,2)), z).
                                adaptor.AddChild(root_0, orExpression5.Tree);

                            }
                            break;
                    }
                } while (alt1 == 1);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

        }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    } // $ANTLR end "andExpression"

    /// <summary>
    /// Holds the token range and subtree for one orExpression call, with the same CommonTree cast
    /// in its setter.
    /// </summary>
    public class orExpression_return : ParserRuleReturnScope<IToken>
    {
        private CommonTree tree;
        public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree)value; }
        }
    };

    // $ANTLR start "orExpression"
    // SimpleQuery.g:17:1: orExpression : compareExpression ( OR ^ compareExpression )* ;
    public SimpleQueryParser.orExpression_return orExpression() // throws RecognitionException [1]
    {
        SimpleQueryParser.orExpression_return retval = new SimpleQueryParser.orExpression_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken OR7 = null;
        SimpleQueryParser.compareExpression_return compareExpression6 = null;

        SimpleQueryParser.compareExpression_return compareExpression8 = null;


        CommonTree OR7_tree = null;

        try
        {
            // SimpleQuery.g:17:16: ( compareExpression ( OR ^ compareExpression )* )
            // SimpleQuery.g:17:18: compareExpression ( OR ^ compareExpression )*
            {
                // An orExpression is one compareExpression optionally chained with OR; each
                // operand is a full comparison.
                root_0 = (CommonTree)adaptor.Nil();

                PushFollow(FOLLOW_compareExpression_in_orExpression112);
                compareExpression6 = compareExpression();

                state._fsp--;

                adaptor.AddChild(root_0, compareExpression6.Tree);
                // SimpleQuery.g:17:36: ( OR ^ compareExpression )*
                int alt2;
                // Repeats while the lookahead is OR, so "a OR b OR c" builds OR(OR(a, b), c) by
                // re-rooting on each pass.
                do
                {
                    alt2 = 2;
                    int LA2_0 = input.LA(1);

                    if ((LA2_0 == OR))
                    {
                        alt2 = 1;
                    }


                    switch (alt2)
                    {
                        case 1:
                            // SimpleQuery.g:17:38: OR ^ compareExpression
                            {
                                OR7 = (IToken)Match(input, OR, FOLLOW_OR_in_orExpression115);
                                OR7_tree = (CommonTree)adaptor.Create(OR7);
                                // The new OR node adopts the previous result as its first child,
                                // and the next compareExpression becomes its second child.
                                root_0 = (CommonTree)adaptor.BecomeRoot(OR7_tree, root_0);

                                PushFollow(FOLLOW_compareExpression_in_orExpression118);
                                compareExpression8 = compareExpression();

                                state._fsp--;

                                adaptor.AddChild(root_0, compareExpression8.Tree);

                            }
                            break;
                    }
                } while (alt2 == 1);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

        }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    } // $ANTLR end "orExpression"

    /// <summary>
    /// Holds the token range and subtree for one compareExpression call.
    /// </summary>
    public class compareExpression_return : ParserRuleReturnScope<IToken>
    {
        private CommonTree tree;
        public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree)value; }
        }
    };

    // $ANTLR start "compareExpression"
    // SimpleQuery.g:19:1: compareExpression : notExpression ( EQ ^ notExpression )* ( NE ^ notExpression )* ( LT ^ notExpression )* ( GT ^ notExpression )* ( LE ^ notExpression )* ( GE ^ notExpression )* ;
    public SimpleQueryParser.compareExpression_return compareExpression() // throws RecognitionException [1]
    {
        // Six separate operator loops run in a fixed order: EQ, NE, LT, GT, LE, GE. Once a loop is
        // passed it is never revisited in the same call.
        SimpleQueryParser.compareExpression_return retval = new SimpleQueryParser.compareExpression_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken EQ10 = null;
        IToken NE12 = null;
        IToken LT14 = null;
        IToken GT16 = null;
        IToken LE18 = null;
        IToken GE20 = null;
        SimpleQueryParser.notExpression_return notExpression9 = null;

        SimpleQueryParser.notExpression_return notExpression11 = null;

        SimpleQueryParser.notExpression_return notExpression13 = null;

        SimpleQueryParser.notExpression_return notExpression15 = null;

        SimpleQueryParser.notExpression_return notExpression17 = null;

        SimpleQueryParser.notExpression_return notExpression19 = null;

        SimpleQueryParser.notExpression_return notExpression21 = null;


        CommonTree EQ10_tree = null;
        CommonTree NE12_tree = null;
        CommonTree LT14_tree = null;
        CommonTree GT16_tree = null;
        CommonTree LE18_tree = null;
        CommonTree GE20_tree = null;

        try
        {
            {
                // With no operator present, the nil root holds just the notExpression tree, and
                // RulePostProcessing returns that tree unchanged.
                root_0 = (CommonTree)adaptor.Nil();

                PushFollow(FOLLOW_notExpression_in_compareExpression131);
                notExpression9 = notExpression();

                state._fsp--;

                adaptor.AddChild(root_0, notExpression9.Tree);
                // SimpleQuery.g: ( EQ ^ notExpression )*
                int alt3;
                // EQ chains come first. "a EQ b NE c" gives NE(EQ(a, b), c), but in "a NE b EQ c"
                // the trailing EQ is not consumed here. It climbs back to boolCommonExpression,
                // whose EOF match then fails on it.
                do
                {
                    alt3 = 2;
                    int LA3_0 = input.LA(1);

                    if ((LA3_0 == EQ))
                    {
                        alt3 = 1;
                    }


                    switch (alt3)
                    {
                        case 1:
                            {
                                EQ10 = (IToken)Match(input, EQ, FOLLOW_EQ_in_compareExpression134);
                                EQ10_tree = (CommonTree)adaptor.Create(EQ10);
                                // Each comparison operator re-roots over the whole tree built so
                                // far, including trees from earlier loops, so mixed chains nest
                                // left to right.
                                root_0 = (CommonTree)adaptor.BecomeRoot(EQ10_tree, root_0);

                                PushFollow(FOLLOW_notExpression_in_compareExpression137);
                                notExpression11 = notExpression();

                                state._fsp--;

                                adaptor.AddChild(root_0, notExpression11.Tree);

                            }
                            break;
                    }
                } while (alt3 == 1);

                // SimpleQuery.g: ( NE ^ notExpression )*
                int alt4;
                // Runs only after the EQ loop has ended; an EQ that appears after an NE belongs to
                // no loop in this method.
                do
                {
                    alt4 = 2;
                    int LA4_0 = input.LA(1);

                    if ((LA4_0 == NE))
                    {
                        alt4 = 1;
                    }


                    switch (alt4)
                    {
                        case 1:
                            {
                                NE12 = (IToken)Match(input, NE, FOLLOW_NE_in_compareExpression142);
                                NE12_tree = (CommonTree)adaptor.Create(NE12);
                                root_0 = (CommonTree)adaptor.BecomeRoot(NE12_tree, root_0);

                                PushFollow(FOLLOW_notExpression_in_compareExpression145);
                                notExpression13 = notExpression();

                                state._fsp--;

                                adaptor.AddChild(root_0, notExpression13.Tree);

                            }
                            break;
                    }
                } while (alt4 == 1);

                // SimpleQuery.g: ( LT ^ notExpression )*
                int alt5;
                // LT loop; by this point any EQ or NE in the chain must already have been
                // consumed.
                do
                {
                    alt5 = 2;
                    int LA5_0 = input.LA(1);

                    if ((LA5_0 == LT))
                    {
                        alt5 = 1;
                    }


                    switch (alt5)
                    {
                        case 1:
                            {
                                LT14 = (IToken)Match(input, LT, FOLLOW_LT_in_compareExpression150);
                                LT14_tree = (CommonTree)adaptor.Create(LT14);
                                root_0 = (CommonTree)adaptor.BecomeRoot(LT14_tree, root_0);

                                PushFollow(FOLLOW_notExpression_in_compareExpression153);
                                notExpression15 = notExpression();

                                state._fsp--;

                                adaptor.AddChild(root_0, notExpression15.Tree);

                            }
                            break;
                    }
                } while (alt5 == 1);

                // SimpleQuery.g: ( GT ^ notExpression )*
                int alt6;
                // GT loop, fourth in the fixed order.
                do
                {
                    alt6 = 2;
                    int LA6_0 = input.LA(1);

                    if ((LA6_0 == GT))
                    {
                        alt6 = 1;
                    }


                    switch (alt6)
                    {
                        case 1:
                            {
                                GT16 = (IToken)Match(input, GT, FOLLOW_GT_in_compareExpression158);
                                GT16_tree = (CommonTree)adaptor.Create(GT16);
                                root_0 = (CommonTree)adaptor.BecomeRoot(GT16_tree, root_0);

                                PushFollow(FOLLOW_notExpression_in_compareExpression161);
                                notExpression17 = notExpression();

                                state._fsp--;

                                adaptor.AddChild(root_0, notExpression17.Tree);

                            }
                            break;
                    }
                } while (alt6 == 1);

                // SimpleQuery.g: ( LE ^ notExpression )*
                int alt7;
                // LE loop, fifth in the fixed order.
                do
                {
                    alt7 = 2;
                    int LA7_0 = input.LA(1);

                    if ((LA7_0 == LE))
                    {
                        alt7 = 1;
                    }


                    switch (alt7)
                    {
                        case 1:
                            {
                                LE18 = (IToken)Match(input, LE, FOLLOW_LE_in_compareExpression166);
                                LE18_tree = (CommonTree)adaptor.Create(LE18);
                                root_0 = (CommonTree)adaptor.BecomeRoot(LE18_tree, root_0);

                                PushFollow(FOLLOW_notExpression_in_compareExpression169);
                                notExpression19 = notExpression();

                                state._fsp--;

                                adaptor.AddChild(root_0, notExpression19.Tree);

                            }
                            break;
                    }
                } while (alt7 == 1);

                // SimpleQuery.g: ( GE ^ notExpression )*
                int alt8;
                // GE loop is last. Any comparison operator seen after this point is left
                // unconsumed for the callers, and the EOF match at the top then fails on it.
                do
                {
                    alt8 = 2;
                    int LA8_0 = input.LA(1);

                    if ((LA8_0 == GE))
                    {
                        alt8 = 1;
                    }


                    switch (alt8)
                    {
                        case 1:
                            {
                                GE20 = (IToken)Match(input, GE, FOLLOW_GE_in_compareExpression174);
                                GE20_tree = (CommonTree)adaptor.Create(GE20);
                                root_0 = (CommonTree)adaptor.BecomeRoot(GE20_tree, root_0);

                                PushFollow(FOLLOW_notExpression_in_compareExpression177);
                                notExpression21 = notExpression();

                                state._fsp--;

                                adaptor.AddChild(root_0, notExpression21.Tree);

                            }
                            break;
                    }
                } while (alt8 == 1);

            }

            // LT(-1) is the last token consumed by the final operand, which bounds the
            // comparison's span.
            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

        }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    } // $ANTLR end "compareExpression"

    /// <summary>
    /// Holds the token range and subtree for one notExpression call.
    /// </summary>
    public class notExpression_return : ParserRuleReturnScope<IToken>
    {
        private CommonTree tree;
        public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree)value; }
        }
    };

    // $ANTLR start "notExpression"
    // SimpleQuery.g:21:1: notExpression : ( NOT ^)? atom ;
    public SimpleQueryParser.notExpression_return notExpression() // throws RecognitionException [1]
    {
        SimpleQueryParser.notExpression_return retval = new SimpleQueryParser.notExpression_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken NOT22 = null;
        SimpleQueryParser.atom_return atom23 = null;


        CommonTree NOT22_tree = null;

        try
        {
            // SimpleQuery.g:21:15: ( ( NOT ^)? atom )
            // SimpleQuery.g:21:17: ( NOT ^)? atom
            {
                // At most one NOT is accepted. In "NOT NOT a" the second NOT reaches atom, which
                // has no case for it and throws NoViableAltException.
                root_0 = (CommonTree)adaptor.Nil();

                // SimpleQuery.g:21:17: ( NOT ^)?
                int alt4 = 2;
                int LA4_0 = input.LA(1);

                if ((LA4_0 == NOT))
                {
                    alt4 = 1;
                }
                switch (alt4)
                {
                    case 1:
                        // SimpleQuery.g:21:18: NOT ^
                        {
                            NOT22 = (IToken)Match(input, NOT, FOLLOW_NOT_in_notExpression192);
                            NOT22_tree = (CommonTree)adaptor.Create(NOT22);
                            // NOT becomes root over the still-empty nil list, and the atom is then
                            // added as its only child, giving NOT(atom). In "NOT a EQ b" this
                            // yields EQ(NOT(a), b), because NOT wraps only the atom.
                            root_0 = (CommonTree)adaptor.BecomeRoot(NOT22_tree, root_0);


                        }
                        break;

                }

                PushFollow(FOLLOW_atom_in_notExpression197);
                // The operand is an atom, not a comparison, so negating a comparison needs
                // parentheses: "NOT (a EQ b)".
                atom23 = atom();

                state._fsp--;

                adaptor.AddChild(root_0, atom23.Tree);

            }

            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

        }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    } // $ANTLR end "notExpression"

    /// <summary>
    /// Holds the token range and subtree for one atom call.
    /// </summary>
    public class atom_return : ParserRuleReturnScope<IToken>
    {
        private CommonTree tree;
        public object Tree
        {
            get { return tree; }
            set { tree = (CommonTree)value; }
        }
    };

    // $ANTLR start "atom"
    // SimpleQuery.g:23:1: atom : ( STRINGLITERAL | BOOLLITERAL | INTLITERAL | ENTITYNAME | LPAREN ! andExpression RPAREN !);
    public SimpleQueryParser.atom_return atom() // throws RecognitionException [1]
    {
        SimpleQueryParser.atom_return retval = new SimpleQueryParser.atom_return();
        retval.Start = input.LT(1);

        CommonTree root_0 = null;

        IToken STRINGLITERAL24 = null;
        IToken BOOLLITERAL25 = null;
        IToken INTLITERAL26 = null;
        IToken ENTITYNAME27 = null;
        IToken LPAREN28 = null;
        IToken RPAREN30 = null;
        SimpleQueryParser.andExpression_return andExpression29 = null;


        CommonTree STRINGLITERAL24_tree = null;
        CommonTree BOOLLITERAL25_tree = null;
        CommonTree INTLITERAL26_tree = null;
        CommonTree ENTITYNAME27_tree = null;

        try
        {
            // SimpleQuery.g:23:9: ( STRINGLITERAL | BOOLLITERAL | INTLITERAL | ENTITYNAME | LPAREN ! andExpression RPAREN !)
            int alt5 = 5;
            // One token of lookahead selects the alternative. Any token not listed, such as
            // RPAREN, an operator or EOF, falls to the default case.
            switch (input.LA(1))
            {
                case STRINGLITERAL:
                    {
                        alt5 = 1;
                    }
                    break;
                case BOOLLITERAL:
                    {
                        alt5 = 2;
                    }
                    break;
                case INTLITERAL:
                    {
                        alt5 = 3;
                    }
                    break;
                case ENTITYNAME:
                    {
                        alt5 = 4;
                    }
                    break;
                case LPAREN:
                    {
                        alt5 = 5;
                    }
                    break;
                default:
                    // Thrown inside the try, so the catch below reports it, runs recovery and
                    // returns an error node instead of letting the exception reach the caller.
                    throw new NoViableAltException("", 10, 0, input);
            }

            switch (alt5)
            {
                case 1:
                    // SimpleQuery.g:23:11: STRINGLITERAL
                    {
                        // Each literal or name becomes a single leaf node; RulePostProcessing then
                        // unwraps the nil root to that leaf.
                        root_0 = (CommonTree)adaptor.Nil();

                        STRINGLITERAL24 = (IToken)Match(input, STRINGLITERAL, FOLLOW_STRINGLITERAL_in_atom209);
                        STRINGLITERAL24_tree = (CommonTree)adaptor.Create(STRINGLITERAL24);
                        adaptor.AddChild(root_0, STRINGLITERAL24_tree);


                    }
                    break;
                case 2:
                    // SimpleQuery.g:24:7: BOOLLITERAL
                    {
                        root_0 = (CommonTree)adaptor.Nil();

                        BOOLLITERAL25 = (IToken)Match(input, BOOLLITERAL, FOLLOW_BOOLLITERAL_in_atom215);
                        BOOLLITERAL25_tree = (CommonTree)adaptor.Create(BOOLLITERAL25);
                        adaptor.AddChild(root_0, BOOLLITERAL25_tree);


                    }
                    break;
                case 3:
                    // SimpleQuery.g:25:7: INTLITERAL
                    {
                        root_0 = (CommonTree)adaptor.Nil();

                        INTLITERAL26 = (IToken)Match(input, INTLITERAL, FOLLOW_INTLITERAL_in_atom220);
                        INTLITERAL26_tree = (CommonTree)adaptor.Create(INTLITERAL26);
                        adaptor.AddChild(root_0, INTLITERAL26_tree);


                    }
                    break;
                case 4:
                    // SimpleQuery.g:26:7: ENTITYNAME
                    {
                        root_0 = (CommonTree)adaptor.Nil();

                        ENTITYNAME27 = (IToken)Match(input, ENTITYNAME, FOLLOW_ENTITYNAME_in_atom226);
                        ENTITYNAME27_tree = (CommonTree)adaptor.Create(ENTITYNAME27);
                        adaptor.AddChild(root_0, ENTITYNAME27_tree);


                    }
                    break;
                case 5:
                    // SimpleQuery.g:27:7: LPAREN ! andExpression RPAREN !
                    {
                        root_0 = (CommonTree)adaptor.Nil();

                        // LPAREN is matched but no node is created for it, and the same holds for
                        // RPAREN, so parentheses only group and leave no trace in the tree.
                        LPAREN28 = (IToken)Match(input, LPAREN, FOLLOW_LPAREN_in_atom233);
                        PushFollow(FOLLOW_andExpression_in_atom236);
                        // Calling back into andExpression restarts precedence at the loosest
                        // level. For example "(a OR b) AND c" and "a AND (b OR c)" nest
                        // differently from their unparenthesized forms.
                        andExpression29 = andExpression();

                        state._fsp--;

                        adaptor.AddChild(root_0, andExpression29.Tree);
                        // The closing parenthesis must follow the inner expression directly. In
                        // "(a" the EOF found here is a mismatch and goes through the error path.
                        RPAREN30 = (IToken)Match(input, RPAREN, FOLLOW_RPAREN_in_atom238);

                    }
                    break;

            }
            // For the parenthesized case this covers through the RPAREN, even though no node
            // exists for either parenthesis.
            retval.Stop = input.LT(-1);

            retval.Tree = (CommonTree)adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);

        }

        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
            retval.Tree = (CommonTree)adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

        }
        finally
        {
        }
        return retval;

    } // $ANTLR end "atom"

    #region DFA

    private void InitializeCyclicDFAs()
    {
    }
    #endregion

    #region Follow sets
    /// <summary>
    /// Each follow set is a bit set indexed by token type. The sets named after a rule are pushed
    /// with PushFollow before that rule is called, and the others are passed to Match. The base
    /// class reads them only during error recovery, to decide which token it may resynchronize on.
    /// </summary>
    public static readonly BitSet FOLLOW_andExpression_in_boolCommonExpression75 = new BitSet(new ulong[] { 0x0000000000000000UL });
    public static readonly BitSet FOLLOW_EOF_in_boolCommonExpression77 = new BitSet(new ulong[] { 0x0000000000000002UL });
    public static readonly BitSet FOLLOW_orExpression_in_andExpression90 = new BitSet(new ulong[] { 0x0000000000000012UL });
    public static readonly BitSet FOLLOW_AND_in_andExpression93 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_orExpression_in_andExpression96 = new BitSet(new ulong[] { 0x0000000000000012UL });
    public static readonly BitSet FOLLOW_compareExpression_in_orExpression112 = new BitSet(new ulong[] { 0x0000000000000022UL });
    public static readonly BitSet FOLLOW_OR_in_orExpression115 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_compareExpression_in_orExpression118 = new BitSet(new ulong[] { 0x0000000000000022UL });
    public static readonly BitSet FOLLOW_notExpression_in_compareExpression131 = new BitSet(new ulong[] { 0x0000000000000FC2UL });
    public static readonly BitSet FOLLOW_EQ_in_compareExpression134 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_notExpression_in_compareExpression137 = new BitSet(new ulong[] { 0x0000000000000FC2UL });
    public static readonly BitSet FOLLOW_NE_in_compareExpression142 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_notExpression_in_compareExpression145 = new BitSet(new ulong[] { 0x0000000000000F82UL });
    public static readonly BitSet FOLLOW_LT_in_compareExpression150 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_notExpression_in_compareExpression153 = new BitSet(new ulong[] { 0x0000000000000F02UL });
    public static readonly BitSet FOLLOW_GT_in_compareExpression158 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_notExpression_in_compareExpression161 = new BitSet(new ulong[] { 0x0000000000000E02UL });
    public static readonly BitSet FOLLOW_LE_in_compareExpression166 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_notExpression_in_compareExpression169 = new BitSet(new ulong[] { 0x0000000000000C02UL });
    public static readonly BitSet FOLLOW_GE_in_compareExpression174 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_notExpression_in_compareExpression177 = new BitSet(new ulong[] { 0x0000000000000802UL });
    /// <summary>
    /// Sets for an operator or LPAREN describe what may start the next operand; they feed
    /// single-token recovery in Match when the expected token is missing or wrong.
    /// </summary>
    public static readonly BitSet FOLLOW_NOT_in_notExpression192 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_atom_in_notExpression197 = new BitSet(new ulong[] { 0x0000000000000002UL });
    public static readonly BitSet FOLLOW_STRINGLITERAL_in_atom209 = new BitSet(new ulong[] { 0x0000000000000002UL });
    public static readonly BitSet FOLLOW_BOOLLITERAL_in_atom215 = new BitSet(new ulong[] { 0x0000000000000002UL });
    public static readonly BitSet FOLLOW_INTLITERAL_in_atom220 = new BitSet(new ulong[] { 0x0000000000000002UL });
    public static readonly BitSet FOLLOW_ENTITYNAME_in_atom226 = new BitSet(new ulong[] { 0x0000000000000002UL });
    public static readonly BitSet FOLLOW_LPAREN_in_atom233 = new BitSet(new ulong[] { 0x000000000003F000UL });
    public static readonly BitSet FOLLOW_andExpression_in_atom236 = new BitSet(new ulong[] { 0x0000000000040000UL });
    /// <summary>
    /// Used when RPAREN is matched at the end of a parenthesized group, the last match atom
    /// performs.
    /// </summary>
    public static readonly BitSet FOLLOW_RPAREN_in_atom238 = new BitSet(new ulong[] { 0x0000000000000002UL });

    #endregion
}
