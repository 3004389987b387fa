/*
 * Runs template text through the lexer, a buffered token stream and the parser, beginning at the
 * code rule, which returns a CodeSet. Trace output from the lexer and parser goes to standard
 * error.
 */
using Antlr.Runtime;
using CorrectTemplate.Model;

namespace CorrectTemplate
{
	class Template
	{
		public static string Compile2Kira(string code)
		{
			ANTLRStringStream input = new ANTLRStringStream(code);
			CTemplateLexer lexer = new CTemplateLexer(input);
			lexer.TraceDestination = System.Console.Error;

			CommonTokenStream tokens = new CommonTokenStream(lexer);

			CTemplateParser parser = new CTemplateParser(tokens);
			parser.TraceDestination = System.Console.Error;
			CodeSet thecode = parser.code();

			return "";
		}
	}
}
