// Stand-in for the A2L/XCP library (in-house, not available): splits A2L (ASAP2) text into tokens
// and nests them into /begin ... /end blocks, which XcpHelper then reads.
using System.Collections.Generic;
using System.Text;

namespace XcpDll.Xcp
{
    /// <summary>
    /// One word of the file; Quoted marks a "string" so that its text is never taken for a keyword.
    /// </summary>
    public class A2lToken
    {
        public string Text;
        public bool Quoted;
    }

    public static class A2lTokenizer
    {
        /// <summary>
        /// Words are split at white space; /* */ and // comments are dropped; a quoted string is
        /// one token without its quotes (\" and "" stand for a quote inside it).
        /// </summary>
        public static List<A2lToken> Tokenize(string text)
        {
            List<A2lToken> tokens = new List<A2lToken>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                }
                else if (c == '/' && i + 1 < text.Length && text[i + 1] == '*')
                {
                    int end = text.IndexOf("*/", i + 2);
                    i = end < 0 ? text.Length : end + 2;
                }
                else if (c == '/' && i + 1 < text.Length && text[i + 1] == '/')
                {
                    while (i < text.Length && text[i] != '\n') i++;
                }
                else if (c == '"')
                {
                    StringBuilder sb = new StringBuilder();
                    i++;
                    while (i < text.Length)
                    {
                        if (text[i] == '\\' && i + 1 < text.Length)
                        {
                            sb.Append(text[i + 1]);
                            i += 2;
                        }
                        else if (text[i] == '"' && i + 1 < text.Length && text[i + 1] == '"')
                        {
                            sb.Append('"');
                            i += 2;
                        }
                        else if (text[i] == '"')
                        {
                            i++;
                            break;
                        }
                        else
                        {
                            sb.Append(text[i++]);
                        }
                    }
                    tokens.Add(new A2lToken { Text = sb.ToString(), Quoted = true });
                }
                else
                {
                    int start = i;
                    while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] != '"'
                        && !(text[i] == '/' && i + 1 < text.Length && (text[i + 1] == '*' || text[i + 1] == '/')))
                    {
                        i++;
                    }
                    tokens.Add(new A2lToken { Text = text.Substring(start, i - start), Quoted = false });
                }
            }
            return tokens;
        }
    }
}

namespace AnalysisAgreeMent
{
    using XcpDll.Xcp;

    /// <summary>
    /// One /begin KEYWORD ... /end KEYWORD block: Items are its own words in file order (the
    /// positional parameters first, then the optional keywords with their values), Blocks the
    /// blocks nested in it.
    /// </summary>
    public class A2lBlock
    {
        public string Keyword;
        public List<A2lToken> Items = new List<A2lToken>();
        public List<A2lBlock> Blocks = new List<A2lBlock>();

        /// <summary>
        /// Builds the block tree; the returned root (Keyword "") holds the top-level blocks. An
        /// unbalanced /end is ignored, a missing one closes at the end of the file.
        /// </summary>
        public static A2lBlock Parse(List<A2lToken> tokens)
        {
            A2lBlock root = new A2lBlock { Keyword = "" };
            Stack<A2lBlock> open = new Stack<A2lBlock>();
            open.Push(root);
            for (int i = 0; i < tokens.Count; i++)
            {
                A2lToken t = tokens[i];
                if (!t.Quoted && t.Text.ToLower() == "/begin" && i + 1 < tokens.Count)
                {
                    A2lBlock block = new A2lBlock { Keyword = tokens[++i].Text };
                    open.Peek().Blocks.Add(block);
                    open.Push(block);
                }
                else if (!t.Quoted && t.Text.ToLower() == "/end")
                {
                    i++;
                    if (open.Count > 1) open.Pop();
                }
                else
                {
                    open.Peek().Items.Add(t);
                }
            }
            return root;
        }

        /// <summary>
        /// The positional parameter at index, or null when the block has fewer items.
        /// </summary>
        public string Arg(int index)
        {
            return index < Items.Count ? Items[index].Text : null;
        }

        /// <summary>
        /// Index of the first unquoted item equal to keyword at or after from, or -1.
        /// </summary>
        public int Find(string keyword, int from)
        {
            for (int i = from; i < Items.Count; i++)
            {
                if (!Items[i].Quoted && Items[i].Text == keyword) return i;
            }
            return -1;
        }

        /// <summary>
        /// The n-th word after the first keyword at or after from, or null.
        /// </summary>
        public string After(string keyword, int from, int n)
        {
            int i = Find(keyword, from);
            return i >= 0 && i + n < Items.Count ? Items[i + n].Text : null;
        }

        /// <summary>
        /// Every block with the keyword at any depth below this one, in file order.
        /// </summary>
        public List<A2lBlock> All(string keyword)
        {
            List<A2lBlock> found = new List<A2lBlock>();
            foreach (A2lBlock b in Blocks)
            {
                if (b.Keyword == keyword) found.Add(b);
                found.AddRange(b.All(keyword));
            }
            return found;
        }
    }
}
