// A small working replacement for the word filter library (Zentetra.Util.TrieFilter), written
// from its callers: keys go into a trie; Replace masks every occurrence of a key, each character
// by the given one, taking the longest key at each place.
using System.Collections.Generic;

namespace Zentetra.Util
{
    public class TrieFilter
    {
        class Node
        {
            public readonly Dictionary<char, Node> next = new Dictionary<char, Node>();
            public bool end;
        }

        readonly Node root = new Node();

        public void AddKey(string key)
        {
            if (string.IsNullOrEmpty(key)) return;
            Node node = root;
            foreach (char c in key)
            {
                Node child;
                if (!node.next.TryGetValue(c, out child)) node.next[c] = child = new Node();
                node = child;
            }
            node.end = true;
        }

        public string Replace(string text, char mask)
        {
            char[] result = text.ToCharArray();
            for (int i = 0; i < text.Length; i++)
            {
                int length = 0;
                Node node = root;
                for (int j = i; j < text.Length && node.next.TryGetValue(text[j], out node); j++)
                    if (node.end) length = j - i + 1;
                for (int k = 0; k < length; k++) result[i + k] = mask;
            }
            return new string(result);
        }
    }
}
