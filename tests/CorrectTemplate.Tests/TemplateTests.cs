/*
 * Runs templates through the lexer alone, the lexer and parser together, or Template.Compile2Kira,
 * and checks the resulting tokens, model tree or output text together with the error report. Each
 * helper gathers reports into a fresh StringWriter, so a test can assert both the parse result and
 * the exact line:column prefix of any error.
 */
using System.Collections.Generic;
using System.IO;
using Antlr.Runtime;
using CorrectTemplate.Model;
using Xunit;

namespace CorrectTemplate.Tests
{
	public class TemplateTests
	{
		/// <summary>
		/// A paired tag with one string attribute, whose body holds a phrase and a backquoted
		/// variable lookup; Compile2Kira turns it into empty text with no report.
		/// </summary>
		const string Sample = "<a href=\"hi\"> [greetings] `n00b` </a>";

		// Joins lexer and parser as Template.Compile2Kira does, with both reports sent to one writer.
		static CodeSet Parse(string code, out CTemplateParser parser, out string report)
		{
			StringWriter errors = new StringWriter();
			CTemplateLexer lexer = new CTemplateLexer(new ANTLRStringStream(code));
			lexer.TraceDestination = errors;
			parser = new CTemplateParser(new CommonTokenStream(lexer));
			parser.TraceDestination = errors;
			CodeSet set = parser.code();
			report = errors.ToString();
			return set;
		}

		/// <summary>
		/// CommonTokenStream hands out only default-channel tokens, so the hidden WS tokens the
		/// lexer makes never reach this list.
		/// </summary>
		static List<string> Lex(string code, out string report)
		{
			StringWriter errors = new StringWriter();
			CTemplateLexer lexer = new CTemplateLexer(new ANTLRStringStream(code));
			lexer.TraceDestination = errors;
			CommonTokenStream tokens = new CommonTokenStream(lexer);
			List<string> seen = new List<string>();
			// The loop stops at the end-of-input token, whose type equals
			// CharStreamConstants.EndOfFile.
			while (tokens.LA(1) != CharStreamConstants.EndOfFile)
			{
				IToken t = tokens.LT(1);
				// Literal tokens are named by their quoted text in tokenNames, so the '<' token
				// appears as "'<' <".
				seen.Add(CTemplateParser.tokenNames[t.Type] + " " + t.Text);
				tokens.Consume();
			}
			report = errors.ToString();
			return seen;
		}

		static string Compile(string code, out string report)
		{
			// Compile2Kira reports on Console.Error, so it is redirected here and put back in
			// finally; report is set even if the call throws.
			TextWriter stderr = System.Console.Error;
			StringWriter errors = new StringWriter();
			System.Console.SetError(errors);
			try
			{
				return Template.Compile2Kira(code);
			}
			finally
			{
				System.Console.SetError(stderr);
				report = errors.ToString();
			}
		}

		[Fact]
		public void ProgramSampleCompilesToEmptyTextAndParsesIntoModel()
		{
			string report;
			Assert.Equal("", Compile(Sample, out report));
			Assert.Equal("", report);

			CTemplateParser parser;
			CodeSet set = Parse(Sample, out parser, out report);
			Assert.Equal(0, parser.NumberOfSyntaxErrors);
			PairTag pair = Assert.IsType<PairTag>(Assert.Single(set.Set));
			Assert.Equal("a", pair.T.Name);
			StringProperty href = Assert.IsType<StringProperty>(Assert.Single(pair.T.Attributes));
			Assert.Equal("href", href.Name);
			Assert.Equal("\"hi\"", href.Property);
			CodeSet inner = Assert.IsType<CodeSet>(pair.Inner);
			Assert.Collection(inner.Set,
				e => Assert.Equal("[greetings]", Assert.IsType<Phrase>(e).P),
				e => Assert.Equal("n00b", Assert.IsType<VariableLookup>(e).V));
			Assert.Equal("a", pair.E.Name);
		}

		[Fact]
		public void LexerGivesEveryTokenKindAndPassesOverUnknownCharacters()
		{
			string report;
			// Checks that the escaped quote stays inside the STCON, that lang is a keyword but
			// language an IDENT, and that the '#' makes no token and only a report.
			List<string> tokens = Lex("<a href=\"x\\\"y\" # />\t[p \\] q]\r\nlang language univ free freedom 'f\\'t' 42 {}`_v9`</a>", out report);
			Assert.Equal(new[] {
				"'<' <", "IDENT a", "IDENT href", "'=' =", "STCON \"x\\\"y\"", "'/>' />", "PHRASE [p \\] q]",
				"'lang' lang", "IDENT language", "'univ' univ", "'free' free", "IDENT freedom", "FREEDATA 'f\\'t'",
				"INTEGER 42", "'{' {", "'}' }", "'`' `", "IDENT _v9", "'`' `", "'<' <", "'/' /", "IDENT a", "'>' >" }, tokens);
			Assert.StartsWith("line 1:16 ", report);
			Assert.Contains("'#'", report);

			// Text left open at the end of input is reported once, and lexing ends there.
			Assert.Equal(new[] { "IDENT b" }, Lex("b 'open \\", out report));
			Assert.StartsWith("line 1:10 ", report);
			Assert.Single(report.Trim().Split('\n'));
		}

		[Fact]
		public void ParserBuildsEveryElementFormNested()
		{
			CTemplateParser parser;
			string report;
			// Covers a self-closing tag, a phrase, lang, univ and free, all nested inside a div.
			CodeSet set = Parse("<div id=\"d\" class=\"c\"><br/>[hello] lang en { [hi] } univ { `who` } free 'raw'</div>", out parser, out report);
			Assert.Equal(0, parser.NumberOfSyntaxErrors);
			Assert.Equal("", report);
			PairTag div = Assert.IsType<PairTag>(Assert.Single(set.Set));
			Assert.Equal("div", div.T.Name);
			Assert.Collection(div.T.Attributes,
				a => Assert.Equal("id=\"d\"", ((StringProperty)a).Name + "=" + ((StringProperty)a).Property),
				a => Assert.Equal("class=\"c\"", ((StringProperty)a).Name + "=" + ((StringProperty)a).Property));
			Assert.Equal("div", div.E.Name);
			Assert.Collection(Assert.IsType<CodeSet>(div.Inner).Set,
				e =>
				{
					PairTag br = Assert.IsType<PairTag>(e);
					Assert.Equal("br", br.T.Name);
					Assert.Empty(br.T.Attributes);
					// A self-closing tag becomes a PairTag whose Inner and E stay null.
					Assert.Null(br.Inner);
					Assert.Null(br.E);
				},
				e => Assert.Equal("[hello]", Assert.IsType<Phrase>(e).P),
				e =>
				{
					LanguageSwitch en = Assert.IsType<LanguageSwitch>(e);
					Assert.Equal("en", en.Lang);
					Assert.Equal("[hi]", Assert.IsType<Phrase>(Assert.Single(Assert.IsType<CodeSet>(en.Data).Set)).P);
				},
				e =>
				{
					LanguageSwitch univ = Assert.IsType<LanguageSwitch>(e);
					// univ is modelled as a LanguageSwitch whose Lang is "*".
					Assert.Equal("*", univ.Lang);
					Assert.Equal("who", Assert.IsType<VariableLookup>(Assert.Single(Assert.IsType<CodeSet>(univ.Data).Set)).V);
				},
				e => Assert.Equal("'raw'", Assert.IsType<FreeText>(e).F));
		}

		[Fact]
		public void MalformedTemplateIsReportedOnStandardErrorWithoutThrowing()
		{
			string report;
			// The attribute has no value; Compile2Kira still returns empty text and only reports
			// the error.
			Assert.Equal("", Compile("<a href=> [x]", out report));
			Assert.StartsWith("line 1:", report);
		}

		[Fact]
		public void ParserReportsABadElementAndCarriesOn()
		{
			CTemplateParser parser;
			string report;
			// The bad tag leaves a null entry in the set; [two] is then read as a separate phrase,
			// and [three] does not appear in the set at all.
			CodeSet set = Parse("[one] <p [two]> [three]", out parser, out report);
			Assert.Equal(1, parser.NumberOfSyntaxErrors);
			Assert.StartsWith("line 1:10 ", report);
			Assert.Collection(set.Set,
				e => Assert.Equal("[one]", Assert.IsType<Phrase>(e).P),
				e => Assert.Null(e),
				e => Assert.Equal("[two]", Assert.IsType<Phrase>(e).P));
		}
	}
}
