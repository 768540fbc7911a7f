using System;
using System.Collections.Generic;

namespace Torvevik
{
    /// <summary>
    /// Tells whether a name holds an explicit word, so that search results and suggestions can leave it out.
    /// </summary>
    public class ExplicitFilter
    {
        private static readonly HashSet<string> words = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "fuck", "fucked", "fucker", "fucking", "motherfucker", "shit", "bullshit", "bitch", "bitches", "cunt",
            "pussy", "dick", "cock", "asshole", "whore", "slut", "nigga", "niggas", "faggot"
        };

        public bool IsExplicit(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            foreach (string word in text.Split(new[] { ' ', ',', '.', '!', '?', '(', ')', '[', ']', '-', '"', '\'', '/', ':', '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (words.Contains(word))
                    return true;
            }
            return false;
        }
    }
}
