/*
 * Parses template markup into the node types of Ast.cs by recursive descent over a token stream.
 * The entry rule is code(), which calls elem() for as long as the next tokens can start an
 * element. elem() picks a form from one token of lookahead: phrase, lang or univ block, backtick
 * variable, free text, or tag. Block and tag forms call code() again for their contents, and tags
 * use btag, attribset, attrib and etag. Each rule catches its own RecognitionException, reports it
 * and resyncs the stream. It then returns whatever it had built so far, often null, and the caller
 * keeps going.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;

using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using CorrectTemplate.Model;


namespace  CorrectTemplate.Model
{
public class CTemplateParser : Parser
{
    /// <summary>
    /// Indexed by token type, so the literal tokens used by number below read from here: 11 is '/',
    /// 12 '=', 13 '&lt;', 14 '&gt;', 15 'lang', 16 '{', 17 '}', 18 'univ', 19 '`', 20 'free' and 21
    /// '/&gt;'.
    /// </summary>
    public static readonly string[] tokenNames = new string[] 
	{
        "<invalid>", 
		"<EOR>", 
		"<DOWN>", 
		"<UP>", 
		"IDENT", 
		"STCON", 
		"PHRASE", 
		"FREEDATA", 
		"ESC", 
		"INTEGER", 
		"WS", 
		"'/'", 
		"'='", 
		"'<'", 
		"'>'", 
		"'lang'", 
		"'{'", 
		"'}'", 
		"'univ'", 
		"'`'", 
		"'free'", 
		"'/>'"
    };

    /// <summary>
    /// Named types for the lexer's non-literal tokens; their values must match the positions in
    /// tokenNames, as IDENT = 4 does.
    /// </summary>
    public const int INTEGER = 9;
    public const int WS = 10;
    public const int FREEDATA = 7;
    public const int ESC = 8;
    public const int IDENT = 4;
    public const int EOF = -1;
    public const int STCON = 5;
    public const int PHRASE = 6;



        public CTemplateParser(ITokenStream input)
    		: base(input)
    {
        InitializeCyclicDFAs();
    }
        

    /// <summary>
    /// Error reporting uses this table to print token types as readable names.
    /// </summary>
    override public string[] TokenNames {
		get { return CTemplateParser.tokenNames; }
    }

    override public string GrammarFileName {
		get { return "E:\\KiraProject\\CorrectTemplate\\Parser\\CTemplate.g"; }
    }


    // $ANTLR start "url"
    public void url()
    {   
        // Matches zero or more pairs of '/' IDENT and builds nothing. For example "/a/b" consumes
        // four tokens, and the loop stops at the first token that is not '/'.
        try 
    	{
            {
            	do 
            	{
            	    int alt1 = 2;
            	    int LA1_0 = input.LA(1);
            	    
            	    if ( (LA1_0 == 11) )
            	    {
            	        alt1 = 1;
            	    }
            	    
            	
            	    switch (alt1) 
            		{
            			case 1 :
            			    {
            			    	// Once '/' is seen, an IDENT must follow or Match throws, and the
            			    	// catch below handles it.
            			    	Match(input,11,FOLLOW_11_in_url50); 
            			    	Match(input,IDENT,FOLLOW_IDENT_in_url54); 
            			    
            			    }
            			    break;
            	
            			default:
            			    goto loop1;
            	    }
            	} while (true);

            	loop1:
            		;	// Stops C# compiler whinging that label 'loop1' has no statements

            
            }

        }
    	catch (RecognitionException e) 
    	{
    	    // ReportError logs the problem and Recover skips tokens to resync; the method then
    	    // returns normally instead of passing the error up.
    	    ReportError(e);
    	    Recover(input,e);
        }
        finally 
    	{
        }
        return ;
    }
    // $ANTLR end "url"



    // $ANTLR start "attrib"
    public IHtmlProperty attrib()
    {   
        // Stays null if a Match fails before the assignment, so callers can receive null after an
        // error.
        IHtmlProperty value = default(IHtmlProperty);

        IToken s1 = null;
        IToken s2 = null;

        try 
    	{
            {
            	// The token is read with LT(1) before Match, because Match consumes it and moves
            	// the stream on.
            	s1=(IToken)input.LT(1);
            	Match(input,IDENT,FOLLOW_IDENT_in_attrib71); 
            	Match(input,12,FOLLOW_12_in_attrib73); 
            	s2=(IToken)input.LT(1);
            	Match(input,STCON,FOLLOW_STCON_in_attrib78); 
            			// Both texts are stored as the lexer produced them; nothing here strips or
            			// unescapes them.
            			value = new StringProperty(s1.Text, s2.Text);  
            	
            
            }
        }
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
        }
        finally 
    	{
        }
        return value;
    }
    // $ANTLR end "attrib"



    // $ANTLR start "attribset"
    public List<IHtmlProperty> attribset()
    {   
        List<IHtmlProperty> value = default(List<IHtmlProperty>);

        IHtmlProperty @as = default(IHtmlProperty);

        try 
    	{
            {
            	// The list is created before the loop, so a tag with no attributes gets an empty
            	// list rather than null.
            	value = new List<IHtmlProperty>();
            	do 
            	{
            	    int alt3 = 2;
            	    int LA3_0 = input.LA(1);
            	    
            	    // One attribute is read for each leading IDENT. For `href="hi" id="x" >`, two
            	    // StringProperty items are added, and the loop stops at '>' without consuming
            	    // it.
            	    if ( (LA3_0 == IDENT) )
            	    {
            	        alt3 = 1;
            	    }
            	    
            	
            	    switch (alt3) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_attrib_in_attribset104);
            			    	@as = attrib();
            			    	PopFollow();

            			    	// If attrib recovered from an error it returns null, and that null
            			    	// is added to the list as well.
            			    	value.Add(@as);
            			    
            			    }
            			    break;
            	
            			default:
            			    goto loop3;
            	    }
            	} while (true);

            	loop3:
            		;	// Stops C# compiler whinging that label 'loop3' has no statements

            
            }

        }
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
        }
        finally 
    	{
        }
        return value;
    }
    // $ANTLR end "attribset"



    // $ANTLR start "btag"
    public Tag btag()
    {   
        Tag value = default(Tag);

        IToken IDENT1 = null;
        List<IHtmlProperty> @as = default(List<IHtmlProperty>);

        try 
    	{
            {
            	// Consumes '<' and the tag name, then the attributes. It leaves '>' or '/>' unread
            	// so that elem can choose between a paired and a self-closing tag.
            	Match(input,13,FOLLOW_13_in_btag125); 
            	IDENT1=(IToken)input.LT(1);
            	Match(input,IDENT,FOLLOW_IDENT_in_btag129); 
            	PushFollow(FOLLOW_attribset_in_btag133);
            	@as = attribset();
            	PopFollow();

            			value = new Tag(IDENT1.Text, @as);
            	
            
            }

        }
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
        }
        finally 
    	{
        }
        return value;
    }
    // $ANTLR end "btag"



    // $ANTLR start "etag"
    public EndTag etag()
    {   
        EndTag value = default(EndTag);

        IToken IDENT2 = null;

        try 
    	{
            {
            	// Matches the four tokens '<' '/' IDENT '>'. The name is taken as written, and
            	// elem stores it next to the opening tag name without comparing the two.
            	Match(input,13,FOLLOW_13_in_etag148); 
            	Match(input,11,FOLLOW_11_in_etag150); 
            	IDENT2=(IToken)input.LT(1);
            	Match(input,IDENT,FOLLOW_IDENT_in_etag154); 
            	Match(input,14,FOLLOW_14_in_etag156); 
            			value = new EndTag(IDENT2.Text);
            	
            
            }

        }
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
        }
        finally 
    	{
        }
        return value;
    }
    // $ANTLR end "etag"



    // $ANTLR start "elem"
    public IHtmlData elem()
    {   
        IHtmlData value = default(IHtmlData);

        IToken z = null;
        IToken x = null;
        CodeSet y = default(CodeSet);
        Tag be = default(Tag);
        CodeSet c = default(CodeSet);
        EndTag ed = default(EndTag);

        try 
    	{
            // The first token alone picks the form: PHRASE, 'lang', 'univ', '`', 'free' or '<'.
            int alt5 = 6;
            switch ( input.LA(1) ) 
            {
            case PHRASE:
            	{
                alt5 = 1;
                }
                break;
            case 15:
            	{
                alt5 = 2;
                }
                break;
            case 18:
            	{
                alt5 = 3;
                }
                break;
            case 19:
            	{
                alt5 = 4;
                }
                break;
            case 20:
            	{
                alt5 = 5;
                }
                break;
            case 13:
            	{
                alt5 = 6;
                }
                break;
            	// Any other token throws NoViableAltException. The catch below reports it and
            	// resyncs, so elem returns null.
            	default:
            	    NoViableAltException nvae_d5s0 =
            	        new NoViableAltException("39:1: elem returns [IHtmlData value] : (z= PHRASE | 'lang' x= IDENT '{' y= code '}' | 'univ' '{' y= code '}' | '`' x= IDENT '`' | 'free' z= FREEDATA | be= btag ( '>' c= code ed= etag | '/>' ) );", 4, 0, input);
            	
            	    throw nvae_d5s0;
            }
            
            switch (alt5) 
            {
                case 1 :
                    {
                    	z=(IToken)input.LT(1);
                    	Match(input,PHRASE,FOLLOW_PHRASE_in_elem174); 
                    			value = new Phrase(z.Text);
                    	
                    
                    }
                    break;
                case 2 :
                    {
                    	// Form: 'lang' IDENT '{' code '}'. The block's contents become a CodeSet
                    	// wrapped in a LanguageSwitch under that name.
                    	Match(input,15,FOLLOW_15_in_elem183); 
                    	x=(IToken)input.LT(1);
                    	Match(input,IDENT,FOLLOW_IDENT_in_elem187); 
                    	Match(input,16,FOLLOW_16_in_elem189); 
                    	PushFollow(FOLLOW_code_in_elem193);
                    	y = code();
                    	PopFollow();

                    	Match(input,17,FOLLOW_17_in_elem195); 
                    			value = new LanguageSwitch(x.Text, y);
                    	
                    
                    }
                    break;
                case 3 :
                    {
                    	Match(input,18,FOLLOW_18_in_elem202); 
                    	Match(input,16,FOLLOW_16_in_elem204); 
                    	PushFollow(FOLLOW_code_in_elem208);
                    	y = code();
                    	PopFollow();

                    	Match(input,17,FOLLOW_17_in_elem210); 
                    			// A 'univ' block has the same shape without a name, and is stored
                    			// as a LanguageSwitch with "*" as its language.
                    			value = new LanguageSwitch("*", y);
                    	
                    
                    }
                    break;
                case 4 :
                    {
                    	// The name sits between two backticks. For example "`name`" gives
                    	// VariableLookup("name").
                    	Match(input,19,FOLLOW_19_in_elem218); 
                    	x=(IToken)input.LT(1);
                    	Match(input,IDENT,FOLLOW_IDENT_in_elem222); 
                    	Match(input,19,FOLLOW_19_in_elem224); 
                    			value = new VariableLookup(x.Text);
                    	
                    
                    }
                    break;
                case 5 :
                    {
                    	// 'free' must be followed by a FREEDATA token, whose text becomes the
                    	// FreeText node.
                    	Match(input,20,FOLLOW_20_in_elem232); 
                    	z=(IToken)input.LT(1);
                    	Match(input,FREEDATA,FOLLOW_FREEDATA_in_elem236); 
                    			value = new FreeText(z.Text);
                    	
                    
                    }
                    break;
                case 6 :
                    {
                    	// After the opening tag, the next token decides the form: '>' means
                    	// content and a closing tag follow, '/>' closes the tag at once, and any
                    	// other token throws.
                    	PushFollow(FOLLOW_btag_in_elem246);
                    	be = btag();
                    	PopFollow();

                    	int alt4 = 2;
                    	int LA4_0 = input.LA(1);
                    	
                    	if ( (LA4_0 == 14) )
                    	{
                    	    alt4 = 1;
                    	}
                    	else if ( (LA4_0 == 21) )
                    	{
                    	    alt4 = 2;
                    	}
                    	else 
                    	{
                    	    NoViableAltException nvae_d4s0 =
                    	        new NoViableAltException("46:3: ( '>' c= code ed= etag | '/>' )", 3, 0, input);
                    	
                    	    throw nvae_d4s0;
                    	}
                    	switch (alt4) 
                    	{
                    	    case 1 :
                    	        {
                    	        	// For "<a> x </a>", this consumes '>'. code() then collects
                    	        	// the content and stops at '<' '/', and etag consumes "</a>".
                    	        	Match(input,14,FOLLOW_14_in_elem253); 
                    	        	PushFollow(FOLLOW_code_in_elem257);
                    	        	c = code();
                    	        	PopFollow();

                    	        	PushFollow(FOLLOW_etag_in_elem261);
                    	        	ed = etag();
                    	        	PopFollow();

                    	        			value = new PairTag(be, c, ed);
                    	        	
                    	        
                    	        }
                    	        break;
                    	    case 2 :
                    	        {
                    	        	Match(input,21,FOLLOW_21_in_elem269); 
                    	        			// The self-closing form keeps only the Tag; Inner and
                    	        			// E stay null.
                    	        			value = new PairTag(be);
                    	        	
                    	        
                    	        }
                    	        break;
                    	
                    	}

                    
                    }
                    break;
            
            }
        }
    	catch (RecognitionException e) 
    	{
    	    // The value assigned so far is returned, or null if the error came before the node was
    	    // built.
    	    ReportError(e);
    	    Recover(input,e);
        }
        finally 
    	{
        }
        return value;
    }
    // $ANTLR end "elem"



    // $ANTLR start "code"
    public CodeSet code()
    {   
        CodeSet value = default(CodeSet);

        IHtmlData el = default(IHtmlData);

        try 
    	{
            {
            	// Created before the loop, so input with no elements returns an empty CodeSet.
            	value = new CodeSet();
            	do 
            	{
            	    int alt6 = 2;
            	    int LA6_0 = input.LA(1);
            	    
            	    // '<' alone is not enough to decide. '<' followed by IDENT starts a nested
            	    // tag, while '<' followed by '/' begins the closing tag of an enclosing
            	    // element. In that case the loop ends and leaves the closing tag for elem to
            	    // match.
            	    if ( (LA6_0 == 13) )
            	    {
            	        int LA6_1 = input.LA(2);

            	        if ( (LA6_1 == IDENT) )
            	        {
            	            alt6 = 1;
            	        }
            	    }
            	    else if ( (LA6_0 == PHRASE || LA6_0 == 15 || (LA6_0 >= 18 && LA6_0 <= 20)) )
            	    {
            	        alt6 = 1;
            	    }
            	    
            	
            	    switch (alt6) 
            		{
            			case 1 :
            			    {
            			    	PushFollow(FOLLOW_elem_in_code300);
            			    	el = elem();
            			    	PopFollow();

            			    	// A null from elem after recovery is added too, so entries in Set
            			    	// can be null.
            			    	value.Set.Add(el);
            			    
            			    }
            			    break;
            	
            			default:
            			    goto loop6;
            	    }
            	} while (true);

            	loop6:
            		;	// Stops C# compiler whinging that label 'loop6' has no statements

            
            }

        }
    	catch (RecognitionException e) 
    	{
    	    ReportError(e);
    	    Recover(input,e);
        }
        finally 
    	{
        }
        return value;
    }
    // $ANTLR end "code"

	private void InitializeCyclicDFAs()
	{
    }

    /// <summary>
    /// Follow sets, one for each match point; Match and PushFollow pass them to the error recovery,
    /// which uses them to choose the tokens it resyncs on. Each rule's sets must agree with the
    /// token types it matches.
    /// </summary>
    public static readonly BitSet FOLLOW_11_in_url50 = new BitSet(new ulong[]{0x0000000000000010L});
    public static readonly BitSet FOLLOW_IDENT_in_url54 = new BitSet(new ulong[]{0x0000000000000802L});
    public static readonly BitSet FOLLOW_IDENT_in_attrib71 = new BitSet(new ulong[]{0x0000000000001000L});
    public static readonly BitSet FOLLOW_12_in_attrib73 = new BitSet(new ulong[]{0x0000000000000020L});
    public static readonly BitSet FOLLOW_STCON_in_attrib78 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_attrib_in_attribset104 = new BitSet(new ulong[]{0x0000000000000012L});
    public static readonly BitSet FOLLOW_13_in_btag125 = new BitSet(new ulong[]{0x0000000000000010L});
    public static readonly BitSet FOLLOW_IDENT_in_btag129 = new BitSet(new ulong[]{0x0000000000000012L});
    public static readonly BitSet FOLLOW_attribset_in_btag133 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_13_in_etag148 = new BitSet(new ulong[]{0x0000000000000800L});
    public static readonly BitSet FOLLOW_11_in_etag150 = new BitSet(new ulong[]{0x0000000000000010L});
    public static readonly BitSet FOLLOW_IDENT_in_etag154 = new BitSet(new ulong[]{0x0000000000004000L});
    public static readonly BitSet FOLLOW_14_in_etag156 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_PHRASE_in_elem174 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_15_in_elem183 = new BitSet(new ulong[]{0x0000000000000010L});
    public static readonly BitSet FOLLOW_IDENT_in_elem187 = new BitSet(new ulong[]{0x0000000000010000L});
    public static readonly BitSet FOLLOW_16_in_elem189 = new BitSet(new ulong[]{0x00000000001EA040L});
    public static readonly BitSet FOLLOW_code_in_elem193 = new BitSet(new ulong[]{0x0000000000020000L});
    public static readonly BitSet FOLLOW_17_in_elem195 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_18_in_elem202 = new BitSet(new ulong[]{0x0000000000010000L});
    public static readonly BitSet FOLLOW_16_in_elem204 = new BitSet(new ulong[]{0x00000000001EA040L});
    public static readonly BitSet FOLLOW_code_in_elem208 = new BitSet(new ulong[]{0x0000000000020000L});
    public static readonly BitSet FOLLOW_17_in_elem210 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_19_in_elem218 = new BitSet(new ulong[]{0x0000000000000010L});
    public static readonly BitSet FOLLOW_IDENT_in_elem222 = new BitSet(new ulong[]{0x0000000000080000L});
    public static readonly BitSet FOLLOW_19_in_elem224 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_20_in_elem232 = new BitSet(new ulong[]{0x0000000000000080L});
    public static readonly BitSet FOLLOW_FREEDATA_in_elem236 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_btag_in_elem246 = new BitSet(new ulong[]{0x0000000000204000L});
    public static readonly BitSet FOLLOW_14_in_elem253 = new BitSet(new ulong[]{0x00000000001CA040L});
    public static readonly BitSet FOLLOW_code_in_elem257 = new BitSet(new ulong[]{0x0000000000002000L});
    public static readonly BitSet FOLLOW_etag_in_elem261 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_21_in_elem269 = new BitSet(new ulong[]{0x0000000000000002L});
    public static readonly BitSet FOLLOW_elem_in_code300 = new BitSet(new ulong[]{0x00000000001CA042L});

}
}
