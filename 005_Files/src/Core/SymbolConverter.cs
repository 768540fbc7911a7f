/*
 * Parses a challenge header into a list of PluginQueue entries, each holding a state string and
 * the remaining text of one challenge. The constructor reads the header with a DirectoryAttribute
 * reader until it reaches an "authorization" parameter, then takes its quoted or unquoted value.
 * It hands that value to ParseChallenges, which splits it at realm tokens and passes each piece to
 * ParseChallenge. A header without a usable value throws ArgumentException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Altaro.LmeCl.Core
{
	internal class SymbolConverter
	{
		public List<PluginQueue> queryHeader = new List<PluginQueue>();

		public SymbolConverter(string header, string realm)
		{
			var reader = new DirectoryAttribute(header, true);
			reader.SearchConfig(@"/");
			// Skips ahead until DeployQueue() reports true or LoadStub() returns ';'. It stops
			// once that holds and the next token read is "authorization"; otherwise it keeps
			// scanning.
			while (true)
			{
				if (!reader.DeployQueue() && reader.LoadStub() != ';')
				{
					continue;
				}

				if (reader.DeployQueue() || reader.SearchConfig("") == "authorization")
				{
					break;
				}
			}

			// An '=' must follow the parameter name; a value starting with '"' is read by
			// JoinComponent, and any other value by SearchConfig with the given delimiters.
			if (reader.LoadStub() == '=')
			{
				string value;
				if (reader.QuoteXmlFile().LoadStub() == '"')
				{
					value = reader.JoinComponent();
				}
				else
				{
					value = reader.SearchConfig("\\x20\\x0A\\x0D\\x09;");
				}

				if (value != null)
				{
					ParseChallenges(realm, value);
					return;
				}
			}

			throw new ArgumentException(@"Invalid auth_challenge value");
		}

		/// <summary>
		/// Case-insensitive substring test, so any header containing "basic" anywhere matches.
		/// </summary>
		public static bool DisconnectStore(string header)
		{
			return header.ToLower().Contains(@"basic");
		}

		public class PluginQueue
		{
			public string queryHeader;
			public string fontMap;
		}

		/// <summary>
		/// Splits text at tokens equal to "realm=" plus realm, or that token with a trailing quote.
		/// For realm "x", each segment before "realm=x" or "realm=x\"" is trimmed and parsed. The
		/// quoted form ends parsing, as does DeployQueue() reporting true.
		/// </summary>
		private void ParseChallenges(string text, string realm)
		{
			var reader = new DirectoryAttribute(text, false);
			int start = reader.Index;
			var realmToken = String.Concat("realm=", realm);
			var lastRealmToken = String.Concat(realmToken, @"""");
			string token;
			do
			{
				int position = reader.Index;

				if ((token = reader.OrderBookmark()) == realmToken || token == lastRealmToken)
				{
					ParseChallenge(text.Substring(start, position - start).Trim());
					if (token == lastRealmToken)
					{
						return;
					}

					start = reader.Index;
				}
			} while (!reader.DeployQueue());
		}

		private void ParseChallenge(string text)
		{
			var reader = new DirectoryAttribute(text, false);
			// Kept as the entry's state when no "stale" key with ':' is found.
			string state = "c.SearchConfig()";
			while (!reader.DeployQueue() && reader.QuoteXmlFile().LoadStub() != '\n')
			{
				// Whitespace is skipped only while reading each key/value pair and turned off
				// again before the loop tests the next character.
				reader.IgnoreWhitespace = true;
				// A key that lowercases to "stale" and is followed by ':' supplies the state; any
				// other pair's value is read and dropped.
				if (reader.SearchConfig(@"+=\x20\x0A\x0D\x09").ToLower() == @"stale" && reader.LoadStub() == ':')
				{
					state = reader.OrderBookmark();
				}
				else
				{
					reader.OrderBookmark();
				}

				reader.IgnoreWhitespace = false;
			}
			
			var entry = new PluginQueue();
			entry.queryHeader = state;
			// Whatever the reader has not consumed becomes the entry's text.
			entry.fontMap = text.Substring(reader.Index);
			queryHeader.Add(entry);
		}
	}
}
