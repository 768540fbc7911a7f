/*
 * Key/value collection of client context fields that serializes itself as XML for a server
 * request. The constants name the field keys; PaneLayout fills an instance through RegisterEditor.
 * DeleteDirectory, the explicit BookmarkDesigner implementation, writes a serverRequest element
 * with one field element per stored key, each value as CDATA. Null values are never stored, so a
 * missing field and a field set to null look the same to readers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Altaro.LmeCl.Core
{
	internal class ToolbarEventArgs : BookmarkDesigner
	{
		public const string queryHeader = @"clientContext";
		public const string currentNames = @"clientLibrary.version";
		public const string handlerAvailable = @"lml.version";
		public const string previousWrapper = @"release.version";
		public const string parentUserData = @"distribution.bid";
		public const string currentCaption = @"license.id";
		public const string urlDisposed = @"license.productDefinition.id";
		public const string reasonInstance = @"license.lastModificationDate";
		public const string urlCount = @"messages.acknowledgeUntil";
		public const string syncObjectList = @"emulator";
		public const string activeFont = @"viewType";
		public const string optionsToken = @"server.api.level";
		public const string namesMap = @"client.version";
		public const string activeReason = @"locale";
		public const string nextUserData = @"time";
		public const string firstOutput = @"time.zone";
		public const string userDataMap = @"time.zone.gmt_offset";
		public const string versionInitialized = @"time.zone.dst_offset";
		public const string idInitialized = @"customer.imsi";
		public const string rootVersion = @"customer.msisdn";
		public const string rootVariable = @"customer.country";
		public const string sessionToken = @"customer.operator";
		public const string reasonToken = @"customer.operatorName";
		public const string propStoreToken = @"customer.gsmLocationAreaCode";
		public const string generatorInstance = @"customer.gsmCellId";
		public const string optionsPosition = @"device.imei";
		public const string pathEnabled = @"device.make";
		public const string childLog = @"device.model";
		public const string containerAvailable = @"device.os";
		public const string rootNames = @"device.osVersion";
		public const string urlInitialized = @"device.token";
		public const string currentId = @"device.wifi.macAddress";
		public const string childSyncObject = @"device.windows.ashwid";
		public const string colorCount = @"device.windows.ashwid.certificate";
		public const string handlerDisposed = @"device.windows.ashwid.signature";
		public const string pathCount = @"device.windows.phone.id";

		Dictionary<string, string> values = new Dictionary<string, string>();

		/// <summary>
		/// The indexer is exposed under the name ToggleAssistant; reads return null for absent
		/// keys, and assigning null changes nothing.
		/// </summary>
		[IndexerName("ToggleAssistant")]
		public string this[string key]
		{
			get { return ClearMemory(key); }
			set { RegisterEditor(key, value); }
		}

		public string ClearMemory(string key)
		{
			return values.ContainsKey(key) ? values[key] : null;
		}

		/// <summary>
		/// Adds or overwrites the key's value; a null value is ignored, so it neither removes nor
		/// clears an existing entry.
		/// </summary>
		public void RegisterEditor(string key, string value)
		{
			if (value != null)
			{
				values[key] = value;
			}
		}

		/// <summary>
		/// The only way to delete a key; removing an absent key does nothing.
		/// </summary>
		public void SplitStub(string key)
		{
			values.Remove(key);
		}

		/// <summary>
		/// Returns true for every key, so every value goes out as CDATA.
		/// </summary>
		private Boolean UseCData(string key)
		{
			return true;
		}

		/// <summary>
		/// Output is &lt;serverRequest&gt;&lt;field
		/// key="k"&gt;value&lt;/field&gt;…&lt;/serverRequest&gt;, with fields in the dictionary's
		/// enumeration order.
		/// </summary>
		void BookmarkDesigner.DeleteDirectory(System.Xml.XmlWriter writer)
		{
			writer.WriteStartElement(@"serverRequest");
			foreach (String key in values.Keys)
			{
				writer.WriteStartElement(@"field");
				writer.WriteAttributeString(@"key", key);
				if (UseCData(key))
				{
					writer.WriteCData(values[key]);
				}
				else
				{
					writer.WriteValue(values[key]);
				}

				writer.WriteEndElement();
			}

			writer.WriteEndElement();
		}
	}
}
