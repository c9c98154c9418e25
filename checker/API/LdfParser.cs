using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace LinConsistencyChecker.API
{
    /// <summary>
    /// The kinds of token in an LDF file.
    /// </summary>
    internal enum LdfTokenKind
    {
        Identifier,
        Number,
        String,
        Punctuation,
        Group,
        End
    }

    /// <summary>
    /// One token with its 0-based line; a Group holds the tokens between braces inside a value
    /// list, e.g. the initial value {0, 0} of a byte array signal.
    /// </summary>
    internal class LdfToken
    {
        public LdfToken(LdfTokenKind kind, string text, int line)
        {
            this.Kind = kind;
            this.Text = text;
            this.Line = line;
        }

        public LdfTokenKind Kind { get; private set; }

        public string Text { get; private set; }

        public int Line { get; private set; }

        public List<LdfToken> Items { get; set; }

        public bool Is(string punctuation)
        {
            return this.Kind == LdfTokenKind.Punctuation && this.Text == punctuation;
        }

        /// <summary>
        /// The value of a decimal or 0x number, or null for any other token.
        /// </summary>
        public double? Number
        {
            get
            {
                if (this.Kind != LdfTokenKind.Number)
                {
                    return null;
                }
                string text = this.Text.TrimStart('+');
                bool negative = text.StartsWith("-");
                text = text.TrimStart('-');
                double value;
                if (text.StartsWith("0x") || text.StartsWith("0X"))
                {
                    long hex;
                    if (!long.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out hex))
                    {
                        return null;
                    }
                    value = hex;
                }
                else if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    return null;
                }
                return negative ? -value : value;
            }
        }
    }

    /// <summary>
    /// A statement or block of the file: its name, the tokens up to the ';' or the block, and the
    /// items of its block (null when it has none).
    /// </summary>
    internal class LdfItem
    {
        public LdfItem(LdfToken name)
        {
            this.NameToken = name;
            this.Tokens = new List<LdfToken>();
        }

        public LdfToken NameToken { get; private set; }

        public string Name
        {
            get { return this.NameToken.Text; }
        }

        public int Line
        {
            get { return this.NameToken.Line; }
        }

        public List<LdfToken> Tokens { get; private set; }

        public List<LdfItem> Children { get; set; }

        /// <summary>
        /// The line of the ';' or '}' that ends the item.
        /// </summary>
        public int EndLine { get; set; }

        /// <summary>
        /// ":" or "=" when the item's tokens start with it, else null.
        /// </summary>
        public string Separator
        {
            get
            {
                return this.Tokens.Count > 0 && (this.Tokens[0].Is(":") || this.Tokens[0].Is("=")) ? this.Tokens[0].Text : null;
            }
        }

        /// <summary>
        /// The tokens after the separator, split at the commas.
        /// </summary>
        public List<List<LdfToken>> Fields
        {
            get { return LdfParser.Split(this.Separator == null ? this.Tokens : this.Tokens.GetRange(1, this.Tokens.Count - 1)); }
        }
    }

    /// <summary>
    /// A syntax fault with its 0-based line.
    /// </summary>
    internal class LdfSyntaxFault
    {
        public LdfSyntaxFault(int line, string message)
        {
            this.Line = line;
            this.Message = message;
        }

        public int Line { get; private set; }

        public string Message { get; private set; }
    }

    /// <summary>
    /// Splits LDF text into tokens and items. A fault is recorded and parsing goes on after it.
    /// </summary>
    internal class LdfParser
    {
        private static readonly Regex NumberPattern = new Regex(@"^[+-]?(0[xX][0-9A-Fa-f]+|[0-9]+(\.[0-9]+)?)$");

        private readonly List<LdfToken> tokens = new List<LdfToken>();
        private readonly List<LdfSyntaxFault> faults = new List<LdfSyntaxFault>();
        private int position;

        private LdfParser()
        {
        }

        /// <summary>
        /// Parses the text into its top-level items; the faults found go into the given list.
        /// </summary>
        public static List<LdfItem> Parse(string text, out List<LdfSyntaxFault> faults)
        {
            LdfParser parser = new LdfParser();
            parser.Tokenize(text);
            int closingLine;
            List<LdfItem> items = parser.ParseBlock(null, 0, -1, out closingLine);
            faults = parser.faults;
            return items;
        }

        /// <summary>
        /// Splits tokens at the commas.
        /// </summary>
        public static List<List<LdfToken>> Split(List<LdfToken> tokens)
        {
            List<List<LdfToken>> fields = new List<List<LdfToken>>();
            if (tokens.Count == 0)
            {
                return fields;
            }
            fields.Add(new List<LdfToken>());
            foreach (LdfToken token in tokens)
            {
                if (token.Is(","))
                {
                    fields.Add(new List<LdfToken>());
                }
                else
                {
                    fields[fields.Count - 1].Add(token);
                }
            }
            return fields;
        }

        private void Fault(int line, string message)
        {
            this.faults.Add(new LdfSyntaxFault(line, message));
        }

        private void Tokenize(string text)
        {
            int line = 0;
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                char next = i + 1 < text.Length ? text[i + 1] : '\0';
                if (c == '\n')
                {
                    line++;
                    i++;
                }
                else if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '/' && next == '/')
                {
                    while (i < text.Length && text[i] != '\n')
                    {
                        i++;
                    }
                }
                else if (c == '/' && next == '*')
                {
                    int end = text.IndexOf("*/", i + 2);
                    if (end < 0)
                    {
                        this.Fault(line, "comment not closed with '*/'");
                        end = text.Length - 2;
                    }
                    for (int k = i; k < end + 2; k++)
                    {
                        if (text[k] == '\n')
                        {
                            line++;
                        }
                    }
                    i = end + 2;
                }
                else if (c == '"')
                {
                    int end = i + 1;
                    while (end < text.Length && text[end] != '"' && text[end] != '\n')
                    {
                        end++;
                    }
                    if (end >= text.Length || text[end] != '"')
                    {
                        this.Fault(line, "string not closed with '\"'");
                    }
                    this.tokens.Add(new LdfToken(LdfTokenKind.String, text.Substring(i + 1, end - i - 1), line));
                    i = end < text.Length && text[end] == '"' ? end + 1 : end;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '.' || ((c == '-' || c == '+') && char.IsDigit(next)))
                {
                    int start = i++;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'))
                    {
                        i++;
                    }
                    string word = text.Substring(start, i - start);
                    bool number = char.IsDigit(word[0]) || word[0] == '-' || word[0] == '+' || word[0] == '.';
                    if (number && !NumberPattern.IsMatch(word))
                    {
                        this.Fault(line, string.Format("malformed number '{0}'", word));
                    }
                    else if (!number && word.Contains("."))
                    {
                        this.Fault(line, string.Format("malformed name '{0}'", word));
                    }
                    this.tokens.Add(new LdfToken(number ? LdfTokenKind.Number : LdfTokenKind.Identifier, word, line));
                }
                else if ("{}:;,=".IndexOf(c) >= 0)
                {
                    this.tokens.Add(new LdfToken(LdfTokenKind.Punctuation, c.ToString(), line));
                    i++;
                }
                else
                {
                    this.Fault(line, string.Format("unexpected character '{0}'", c));
                    i++;
                }
            }
            this.tokens.Add(new LdfToken(LdfTokenKind.End, string.Empty, line));
        }

        private LdfToken Peek(int ahead)
        {
            return this.tokens[System.Math.Min(this.position + ahead, this.tokens.Count - 1)];
        }

        /// <summary>
        /// Parses items up to the '}' that closes the block (or the end of the text at the top).
        /// </summary>
        /// <param name="section">the top-level section the block belongs to, null at the top</param>
        /// <param name="depth">0 at the top, 1 inside a section</param>
        /// <param name="openingLine">the line of the '{' that opened the block</param>
        private List<LdfItem> ParseBlock(string section, int depth, int openingLine, out int closingLine)
        {
            List<LdfItem> items = new List<LdfItem>();
            while (true)
            {
                LdfToken token = this.Peek(0);
                if (token.Kind == LdfTokenKind.End)
                {
                    if (depth > 0)
                    {
                        this.Fault(openingLine, "block not closed with '}'");
                    }
                    closingLine = token.Line;
                    return items;
                }
                if (token.Is("}"))
                {
                    this.position++;
                    if (depth > 0)
                    {
                        closingLine = token.Line;
                        return items;
                    }
                    this.Fault(token.Line, "unexpected '}'");
                }
                else if (token.Kind == LdfTokenKind.Identifier || token.Kind == LdfTokenKind.Number)
                {
                    this.position++;
                    items.Add(this.ParseItem(token, section, depth));
                }
                else if (token.Is("{"))
                {
                    this.Fault(token.Line, "unexpected '{'");
                    this.ReadGroup();
                }
                else
                {
                    this.Fault(token.Line, string.Format("unexpected '{0}'", token.Text));
                    this.position++;
                }
            }
        }

        private LdfItem ParseItem(LdfToken name, string section, int depth)
        {
            LdfItem item = new LdfItem(name);
            // In a schedule table, braces after an entry's name hold a command's arguments.
            bool commandBraces = section == "Schedule_tables" && depth == 2;
            LdfToken last = name;
            while (true)
            {
                LdfToken token = this.Peek(0);
                if (token.Is(";"))
                {
                    this.position++;
                    item.EndLine = token.Line;
                    return item;
                }
                if (token.Is("{"))
                {
                    if (commandBraces || last.Is(",") || last.Is("=") || last.Is(":"))
                    {
                        last = this.ReadGroup();
                        item.Tokens.Add(last);
                        continue;
                    }
                    this.position++;
                    int closingLine;
                    item.Children = this.ParseBlock(section ?? name.Text, depth + 1, token.Line, out closingLine);
                    item.EndLine = closingLine;
                    return item;
                }
                // A name at the start of a later line that begins a statement of its own means
                // that this statement lacks its ';'.
                bool nextStatement = token.Kind == LdfTokenKind.Identifier && token.Line > last.Line &&
                    !last.Is(",") && !last.Is("=") && !last.Is(":") &&
                    (this.Peek(1).Is(":") || this.Peek(1).Is("=") || this.Peek(1).Is("{"));
                if (token.Is("}") || token.Kind == LdfTokenKind.End || nextStatement)
                {
                    this.Fault(last.Line, string.Format("missing ';' after '{0}'", last.Text));
                    item.EndLine = last.Line;
                    return item;
                }
                this.position++;
                item.Tokens.Add(token);
                last = token;
            }
        }

        /// <summary>
        /// Reads a brace group at the current '{' into one Group token.
        /// </summary>
        private LdfToken ReadGroup()
        {
            LdfToken open = this.Peek(0);
            this.position++;
            LdfToken group = new LdfToken(LdfTokenKind.Group, "{}", open.Line);
            group.Items = new List<LdfToken>();
            while (true)
            {
                LdfToken token = this.Peek(0);
                if (token.Kind == LdfTokenKind.End)
                {
                    this.Fault(open.Line, "'{' not closed with '}'");
                    return group;
                }
                if (token.Is("}"))
                {
                    this.position++;
                    return group;
                }
                if (token.Is("{"))
                {
                    group.Items.Add(this.ReadGroup());
                }
                else
                {
                    group.Items.Add(token);
                    this.position++;
                }
            }
        }
    }
}
