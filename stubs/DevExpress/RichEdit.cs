// Stand-in for DevExpress.XtraRichEdit: a document model that reads RTF and gives its plain text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// Reads the text of an RTF document: control words and the groups that hold no body text
    /// (font and colour tables, style sheet, info, pictures, \* destinations) are dropped;
    /// \par and \line end a line, \tab is a tab, \'hh is a byte of the document's code page and
    /// \uN a Unicode character (followed by \ucN fallback characters, which are skipped).
    /// A text that is not RTF is taken as plain text.
    /// </summary>
    internal static class RtfReader
    {
        private static readonly HashSet<string> SkippedDestinations = new HashSet<string>
        {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "object", "themedata", "colorschememapping",
            "listtable", "listoverridetable", "rsidtbl", "generator", "latentstyles", "datastore", "xmlnstbl",
            "filetbl", "revtbl", "header", "footer", "headerl", "headerr", "headerf", "footerl", "footerr", "footerf", "fldinst"
        };

        private static readonly Dictionary<string, string> Symbols = new Dictionary<string, string>
        {
            { "par", "\r\n" }, { "line", "\r\n" }, { "sect", "\r\n" }, { "page", "\r\n" }, { "row", "\r\n" },
            { "tab", "\t" }, { "cell", "\t" }, { "emdash", "\u2014" }, { "endash", "\u2013" }, { "bullet", "\u2022" },
            { "lquote", "\u2018" }, { "rquote", "\u2019" }, { "ldblquote", "\u201C" }, { "rdblquote", "\u201D" },
            { "emspace", "\u2003" }, { "enspace", "\u2002" }, { "qmspace", "\u2005" }
        };

        private struct State
        {
            public bool Skip;
            public int UnicodeSkip;
        }

        public static string GetPlainText(string rtf)
        {
            if (rtf == null) return string.Empty;
            if (!rtf.TrimStart().StartsWith(@"{\rtf", StringComparison.Ordinal)) return rtf;

            var text = new StringBuilder();
            var bytes = new List<byte>();
            Encoding encoding = Encoding.GetEncoding(1252);
            var stack = new Stack<State>();
            var state = new State { UnicodeSkip = 1 };
            int pendingSkip = 0;

            Action flush = () =>
            {
                if (bytes.Count == 0) return;
                text.Append(encoding.GetString(bytes.ToArray()));
                bytes.Clear();
            };
            Action<string> emit = s =>
            {
                flush();
                if (!state.Skip) text.Append(s);
            };

            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{')
                {
                    flush();
                    stack.Push(state);
                    pendingSkip = 0;
                }
                else if (c == '}')
                {
                    flush();
                    if (stack.Count > 0) state = stack.Pop();
                    pendingSkip = 0;
                }
                else if (c == '\\' && i + 1 < rtf.Length)
                {
                    char next = rtf[++i];
                    if (next == '\\' || next == '{' || next == '}')
                    {
                        if (pendingSkip > 0) pendingSkip--;
                        else emit(next.ToString());
                    }
                    else if (next == '\'' && i + 2 < rtf.Length)
                    {
                        byte value = byte.Parse(rtf.Substring(i + 1, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                        i += 2;
                        if (pendingSkip > 0) pendingSkip--;
                        else if (!state.Skip) bytes.Add(value);
                    }
                    else if (next == '*')
                    {
                        state.Skip = true;
                    }
                    else if (next == '~') emit("\u00A0");
                    else if (next == '_') emit("\u2011");
                    else if (next == '\r' || next == '\n') emit("\r\n");
                    else if (char.IsLetter(next))
                    {
                        int start = i;
                        while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                        string word = rtf.Substring(start, i - start);
                        int numberStart = i;
                        if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                        while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                        int? number = i > numberStart ? int.Parse(rtf.Substring(numberStart, i - numberStart), CultureInfo.InvariantCulture) : (int?)null;
                        if (i >= rtf.Length || rtf[i] != ' ') i--;

                        string symbol;
                        if (SkippedDestinations.Contains(word)) state.Skip = true;
                        else if (word == "ansicpg" && number.HasValue) encoding = GetEncoding(number.Value, encoding);
                        else if (word == "uc" && number.HasValue) state.UnicodeSkip = number.Value;
                        else if (word == "u" && number.HasValue)
                        {
                            emit(((char)(number.Value < 0 ? number.Value + 65536 : number.Value)).ToString());
                            pendingSkip = state.UnicodeSkip;
                        }
                        else if (Symbols.TryGetValue(word, out symbol)) emit(symbol);
                    }
                }
                else if (c == '\r' || c == '\n')
                {
                }
                else if (pendingSkip > 0)
                {
                    pendingSkip--;
                }
                else if (!state.Skip)
                {
                    flush();
                    text.Append(c);
                }
            }
            flush();
            return text.ToString();
        }

        private static Encoding GetEncoding(int codePage, Encoding fallback)
        {
            try
            {
                return Encoding.GetEncoding(codePage);
            }
            catch (Exception)
            {
                return fallback;
            }
        }
    }
}

namespace DevExpress.XtraRichEdit.Model
{
    /// <summary>A rich-edit document, kept as the plain text of the RTF it was given.</summary>
    public class DocumentModel
    {
        internal string Rtf { get; set; } = string.Empty;

        internal string PlainText { get; set; } = string.Empty;
    }
}

namespace DevExpress.XtraRichEdit.API.Internal
{
    using DevExpress.XtraRichEdit.Model;

    public class InternalAPI
    {
        private readonly DocumentModel document;

        public InternalAPI(DocumentModel documentModel)
        {
            document = documentModel;
        }

        public string RtfText
        {
            get { return document.Rtf; }
            set
            {
                document.Rtf = value ?? string.Empty;
                document.PlainText = RtfReader.GetPlainText(document.Rtf);
            }
        }

        public string GetDocumentPlainTextContent()
        {
            return document.PlainText;
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>Holds the namespace, which callers import but take nothing from.</summary>
    internal static class NamespaceAnchor
    {
    }
}
