using Antlr.Runtime;


namespace  CorrectTemplate.Model
{
/// <summary>
/// Lexer for the CTemplate token stream read by CTemplateParser. Token types are CTemplateParser's
/// constants, and the literal tokens 11 to 21 of its tokenNames are named T__11 to T__21 here. A
/// character that starts no token, or a string, phrase or free text left open at the end of the
/// input, is reported through ReportError and passed over.
/// </summary>
public class CTemplateLexer : Lexer
{
    public const int T__11 = 11;
    public const int T__12 = 12;
    public const int T__13 = 13;
    public const int T__14 = 14;
    public const int T__15 = 15;
    public const int T__16 = 16;
    public const int T__17 = 17;
    public const int T__18 = 18;
    public const int T__19 = 19;
    public const int T__20 = 20;
    public const int T__21 = 21;

    public CTemplateLexer(ICharStream input)
		: base(input)
    {
    }


    // $ANTLR start "T__11"
    public void mT__11()
    {
        Match('/'); 
        state.type = T__11;
    }
    // $ANTLR end "T__11"

    // $ANTLR start "T__12"
    public void mT__12()
    {
        Match('='); 
        state.type = T__12;
    }
    // $ANTLR end "T__12"

    // $ANTLR start "T__13"
    public void mT__13()
    {
        Match('<'); 
        state.type = T__13;
    }
    // $ANTLR end "T__13"

    // $ANTLR start "T__14"
    public void mT__14()
    {
        Match('>'); 
        state.type = T__14;
    }
    // $ANTLR end "T__14"

    // $ANTLR start "T__15"
    public void mT__15()
    {
        Match("lang"); 
        state.type = T__15;
    }
    // $ANTLR end "T__15"

    // $ANTLR start "T__16"
    public void mT__16()
    {
        Match('{'); 
        state.type = T__16;
    }
    // $ANTLR end "T__16"

    // $ANTLR start "T__17"
    public void mT__17()
    {
        Match('}'); 
        state.type = T__17;
    }
    // $ANTLR end "T__17"

    // $ANTLR start "T__18"
    public void mT__18()
    {
        Match("univ"); 
        state.type = T__18;
    }
    // $ANTLR end "T__18"

    // $ANTLR start "T__19"
    public void mT__19()
    {
        Match('`'); 
        state.type = T__19;
    }
    // $ANTLR end "T__19"

    // $ANTLR start "T__20"
    public void mT__20()
    {
        Match("free"); 
        state.type = T__20;
    }
    // $ANTLR end "T__20"

    // $ANTLR start "T__21"
    public void mT__21()
    {
        Match("/>"); 
        state.type = T__21;
    }
    // $ANTLR end "T__21"

    // $ANTLR start "IDENT"
    public void mIDENT()
    {
        // mTokens calls this on a letter or '_'; letters, digits or '_' follow.
        do
        {
            MatchAny(); 
        } while ( IsIdentPart(input.LA(1)) );
        state.type = CTemplateParser.IDENT;
    }
    // $ANTLR end "IDENT"

    // $ANTLR start "STCON"
    public void mSTCON()
    {
        mDelimited('"', '"');
        state.type = CTemplateParser.STCON;
    }
    // $ANTLR end "STCON"

    // $ANTLR start "PHRASE"
    public void mPHRASE()
    {
        mDelimited('[', ']');
        state.type = CTemplateParser.PHRASE;
    }
    // $ANTLR end "PHRASE"

    // $ANTLR start "FREEDATA"
    public void mFREEDATA()
    {
        mDelimited('\'', '\'');
        state.type = CTemplateParser.FREEDATA;
    }
    // $ANTLR end "FREEDATA"

    // $ANTLR start "ESC"
    public void mESC()
    {
        // Fragment: a backslash and the character after it, inside STCON, PHRASE or FREEDATA.
        Match('\\'); 
        MatchAny(); 
    }
    // $ANTLR end "ESC"

    // $ANTLR start "INTEGER"
    public void mINTEGER()
    {
        do
        {
            MatchAny(); 
        } while ( input.LA(1) >= '0' && input.LA(1) <= '9' );
        state.type = CTemplateParser.INTEGER;
    }
    // $ANTLR end "INTEGER"

    // $ANTLR start "WS"
    public void mWS()
    {
        do
        {
            MatchAny(); 
        } while ( IsWS(input.LA(1)) );
        state.type = CTemplateParser.WS;
        state.channel = Hidden;
    }
    // $ANTLR end "WS"

    override public void mTokens()
    {
        // One character of lookahead picks the rule; '/' needs two, and a keyword is told from a
        // longer IDENT by the character after it.
        int LA_0 = input.LA(1);
        switch ( LA_0 )
        {
        case '/':
            if ( input.LA(2) == '>' ) mT__21(); else mT__11();
            break;
        case '=': mT__12(); break;
        case '<': mT__13(); break;
        case '>': mT__14(); break;
        case '{': mT__16(); break;
        case '}': mT__17(); break;
        case '`': mT__19(); break;
        case '"': mSTCON(); break;
        case '[': mPHRASE(); break;
        case '\'': mFREEDATA(); break;
        default:
            if ( IsKeyword("lang") ) mT__15();
            else if ( IsKeyword("univ") ) mT__18();
            else if ( IsKeyword("free") ) mT__20();
            else if ( LA_0 >= '0' && LA_0 <= '9' ) mINTEGER();
            else if ( IsIdentPart(LA_0) ) mIDENT();
            else if ( IsWS(LA_0) ) mWS();
            else
            {
                NoViableAltException nvae = new NoViableAltException("1:1: Tokens : ( T__11 .. T__21 | IDENT | STCON | PHRASE | FREEDATA | INTEGER | WS );", 0, 0, input);
                throw nvae;
            }
            break;
        }
    }

    /// <summary>
    /// Body of STCON, PHRASE and FREEDATA: the open character, then ESC or any character but the
    /// close one, then the close character, which fails at the end of input.
    /// </summary>
    private void mDelimited(int open, int close)
    {
        Match(open); 
        while ( true )
        {
            int LA_0 = input.LA(1);
            if ( LA_0 == '\\' ) mESC();
            else if ( LA_0 != close && LA_0 != CharStreamConstants.EndOfFile ) MatchAny();
            else break;
        }
        Match(close); 
    }

    private bool IsKeyword(string word)
    {
        for ( int i = 0; i < word.Length; i++ )
        {
            if ( input.LA(i + 1) != word[i] ) return false;
        }
        return !IsIdentPart(input.LA(word.Length + 1));
    }

    private static bool IsIdentPart(int c)
    {
        return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '_';
    }

    private static bool IsWS(int c)
    {
        return c == ' ' || c == '\t' || c == '\r' || c == '\n';
    }
}
}
