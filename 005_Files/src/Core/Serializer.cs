/*
 * Turns objects into XML text and back through in-memory UTF-8 streams, and offers helpers for
 * walking XML elements and for converting timestamps, dates and numbers to and from text. For
 * output, LoadDomain lets the source write itself into an XmlWriter and decodes the buffer. For
 * input, DisconnectStore lets the target read its own elements. FindMenuItem runs a handler over
 * each child element and logs and skips any child the handler declines, using ToggleMemory.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Globalization;

namespace Altaro.LmeCl.Core
{
	internal class PluginCollection
	{
		public delegate bool ToolboxConverter(XmlReader reader);

		private PluginCollection()
		{

		}

		public static String LoadDomain(BookmarkDesigner source)
		{
			var stream = new MemoryStream();
		
			var writerSettings = new XmlWriterSettings
			{
				Encoding = new UTF8Encoding()
			};
		
			var writer = XmlWriter.Create(stream, writerSettings);
			// The writer must be flushed before the stream is read, or buffered output is missing
			// from the returned string.
			source.DeleteDirectory(writer);
			writer.Flush();

			return Encoding.UTF8.GetString(stream.ToArray(), 0, (Int32)stream.Length);
		}

		public static String BuildIdentityUri(BookmarkDesigner source)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(LoadDomain(source)));
		}

		public static T DisconnectStore<T>(String xml, T target) where T : XmlFileConverter
		{
			var stream = new MemoryStream((new UTF8Encoding()).GetBytes(xml));
			var readerSettings = new XmlReaderSettings
			{
				IgnoreWhitespace = true
			};

			var reader = XmlReader.Create(stream, readerSettings);
			// The target reads its own elements; the returned object is the same instance that was
			// passed in.
			target.PrintNode(reader);

			return target;
		}

		public static void ToggleMemory(XmlReader reader)
		{
			// An empty element has no end tag, so a single Read moves past it.
			if (reader.IsEmptyElement)
			{
				reader.Read();
				return;
			}

			var depth = reader.Depth;
			// Reads until the depth falls back to the start element's depth, which is where its
			// end tag sits; ReadEndElement then consumes that tag.
			do
			{
				reader.Read();
			} while (reader.Depth > depth);

			reader.ReadEndElement();
		}

		public static void FindMenuItem(XmlReader reader, Object caller, ToolboxConverter elementHandler)
		{
			// Taken before ReadStartElement, because afterwards IsEmptyElement describes the next
			// node.
			var forward = reader.IsEmptyElement;

			reader.ReadStartElement();

			if (!forward)
			{
				while (reader.NodeType != XmlNodeType.EndElement)
				{
					// A handler that returns true must move past the element it handled, or this
					// loop sees the same node again.
					if (!elementHandler(reader))
					{
						Logger.Warning(caller, @"Unknown root element: " + reader.Name);
						ToggleMemory(reader);
					}
				}
				reader.ReadEndElement();
			}
		}
			
		public static DateTime NavigateDirectory(String text)
		{
			Int64 timestamp = 0;
			if (!Int64.TryParse(text, out timestamp))
			{
				throw new XmlException("Cannot parse timestamp " + text);
			}

			// Any text that is not a whole Int64 fails here with an XmlException.
			return Utility.DateFromTimestamp(timestamp);
		}

		public static String HidePartition(DateTime date)
		{
			return Utility.MillisecondsSince1970(date).ToString();
		}

		public static DateTime? DeployQueue(String text)
		{
			DateTime parsed;
			var worked = DateTime.TryParse(text, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out parsed);
			if (worked)
			{
				// Dates earlier than Utility.queryHeader give null, the same result as text that
				// does not parse.
				if (parsed >= Utility.queryHeader)
				{
					return parsed;
				}
			}
			return null;
		}

		public static String LoadStub(DateTime date)
		{
			return RegistryInvoker.LoadDomain(date.ToUniversalTime());
		}

		public static Int64 OrderBookmark(String text)
		{
			Int64 result = 0;
			if (!Int64.TryParse(text, out result))
			{
				throw new XmlException("Cannot parse long value " + text);
			}

			return result;
		}

		public static Double JoinComponent(String text)
		{
			Double result = 0;
			// NumberStyles.Any with the invariant culture accepts thousands separators, so
			// "1,234.5" gives 1234.5.
			if (!Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
			{
				throw new XmlException("Cannot parse long value " + text);
			}

			return result;
		}

		public static String SearchConfig(Double value)
		{
			return value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
