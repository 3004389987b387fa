/*
 * Defines the tree nodes that the template parser builds. IHtmlData marks content: phrases,
 * language blocks, variable lookups, free text, tag pairs and CodeSet, which keeps a run of
 * content in source order. IHtmlProperty marks tag attributes. A PairTag joins an opening Tag, its
 * inner content and its EndTag. Every field is public and set by constructors that do no checks,
 * so a null from the parser is stored as given.
 */
using System.Collections.Generic;

namespace CorrectTemplate.Model
{
	public interface IHtmlData
	{
	}

	public interface IHtmlProperty
	{
	}

	public class StringProperty : IHtmlProperty
	{
		public string Name;
		public string Property;
		public StringProperty(string n, string p)
		{
			Name = n;
			Property = p;
		}
	}

	public class URLProperty : IHtmlProperty
	{
		public string Name;
		public string URL;
		public URLProperty(string n, string u)
		{
			Name = n;
			URL = u;
		}
	}

	public class Tag
	{
		public string Name;
		public List<IHtmlProperty> Attributes;
		public List<IHtmlData> Data;
		public Tag(string name, List<IHtmlProperty> P)
		{
			Name = name;
			Attributes = P;
		}
	}

	public class EndTag
	{
		public string Name;
		public EndTag(string n)
		{
			Name = n;
		}
	}

	public class Phrase : IHtmlData
	{
		public string P;
		public Phrase(string p)
		{
			P = p;
		}
	}

	public class LanguageSwitch : IHtmlData
	{
		public string Lang;
		public IHtmlData Data;
		public LanguageSwitch(string l, IHtmlData d)
		{
			Lang = l;
			Data = d;
		}
	}

	public class VariableLookup : IHtmlData
	{
		public string V;
		public VariableLookup(string v)
		{
			V = v;
		}
	}

	public class FreeText : IHtmlData
	{
		public string F;
		public FreeText(string v)
		{
			F = v;
		}
	}

	public class PairTag : IHtmlData
	{
		public Tag T;
		public IHtmlData Inner;
		public EndTag E;

		/// <summary>
		/// Self-closing form: Inner and E stay null, so code reading a PairTag must check them
		/// before use.
		/// </summary>
		public PairTag(Tag t)
		{
			T = t;
			Inner = null;
			E = null;
		}
		public PairTag(Tag t, IHtmlData i, EndTag e)
		{
			T = t;
			Inner = i;
			E = e;
		}
	}

	public class CodeSet : IHtmlData
	{
		public List<IHtmlData> Set;
		/// <summary>
		/// Set starts empty, so an empty run of content gives a CodeSet with no entries, never a
		/// null list.
		/// </summary>
		public CodeSet()
		{
			Set = new List<IHtmlData>();
		}
	}



}
