// Stand-in of java.util.regex.Pattern and Matcher (with Mono.Android's RegexOptions flags): over System.Text.RegularExpressions.
using System;
using Android.Runtime;
using NetRegex = System.Text.RegularExpressions.Regex;
using NetOptions = System.Text.RegularExpressions.RegexOptions;

namespace Java.Util.Regex
{
	[Flags]
	public enum RegexOptions
	{
		UnixLines = 1,
		CaseInsensitive = 2,
		Comments = 4,
		Multiline = 8,
		Literal = 16,
		Dotall = 32,
		UnicodeCase = 64,
	}

	[Register ("java/util/regex/Pattern", DoNotGenerateAcw = true)]
	public sealed class Pattern : Java.Lang.Object, Java.IO.ISerializable
	{
		internal readonly NetRegex regex;

		Pattern (string pattern, RegexOptions flags)
		{
			Pattern_ = pattern;
			Flags = flags;
			var o = NetOptions.None;
			if ((flags & RegexOptions.CaseInsensitive) != 0) o |= NetOptions.IgnoreCase;
			if ((flags & RegexOptions.Multiline) != 0) o |= NetOptions.Multiline;
			if ((flags & RegexOptions.Dotall) != 0) o |= NetOptions.Singleline;
			if ((flags & RegexOptions.Comments) != 0) o |= NetOptions.IgnorePatternWhitespace;
			// UnixLines and UnicodeCase are ignored here, and .NET compiles the pattern as
			// written, with its own syntax and errors.
			regex = new NetRegex ((flags & RegexOptions.Literal) != 0 ? NetRegex.Escape (pattern) : pattern, o);
		}
		public Pattern (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		string Pattern_ { get; }
		public RegexOptions Flags { get; }

		public static Pattern Compile (string regex) => new Pattern (regex, 0);
		public static Pattern Compile (string regex, RegexOptions flags) => new Pattern (regex, flags);
		public static bool Matches (string regex, Java.Lang.ICharSequence input) => Compile (regex).Matcher (input).Matches ();

		public Matcher Matcher (Java.Lang.ICharSequence input) => new Matcher (this, input?.ToString () ?? "");
		public Matcher Matcher (string input) => new Matcher (this, input ?? "");
		public override string ToString () => Pattern_;
	}

	[Register ("java/util/regex/Matcher", DoNotGenerateAcw = true)]
	public sealed class Matcher : Java.Lang.Object
	{
		readonly Pattern pattern;
		readonly string input;
		System.Text.RegularExpressions.Match match;
		int from;

		internal Matcher (Pattern pattern, string input) { this.pattern = pattern; this.input = input; }
		public Matcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public bool Find ()
		{
			if (from > input.Length)
				return false;
			match = pattern.regex.Match (input, from);
			if (!match.Success)
				return false;
			from = match.Length == 0 ? match.Index + 1 : match.Index + match.Length;
			return true;
		}

		public bool Matches ()
		{
			match = pattern.regex.Match (input);
			// Java's matches() backtracks to cover the whole input; this stub checks only the
			// first match, so a|ab on "ab" gives false where Java gives true.
			return match.Success && match.Index == 0 && match.Length == input.Length;
		}

		System.Text.RegularExpressions.Match Current => match != null && match.Success ? match : throw new Java.Lang.IllegalStateException ("No match found");

		public string Group () => Current.Value;
		public string Group (int group) { var g = Current.Groups [group]; return g.Success ? g.Value : null; }
		public int Start () => Current.Index;
		public int End () => Current.Index + Current.Length;
		public Matcher Reset () { from = 0; match = null; return this; }
	}
}
