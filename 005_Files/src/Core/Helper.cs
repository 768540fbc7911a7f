/*
 * Parses two kinds of XML option nodes and runs a browser-hosted conversation with a server.
 * ToolboxTree reads a service-information group with its nested info items and registers it when
 * applied. OutlineTree reads external payment settings and passes them to the tree's QuoteToolbar
 * when applied. ReferenceDictionary implements NetworkTree: it opens a conversation view, sends
 * HTTP requests, splits each response into HTML and a ProcessLayout, and runs the layout's actions
 * against itself. Those actions set shared fields (pendingUrl, stopped, pendingError,
 * addDefaultParameters, clientOption, externalNavigation), and SendRequest and ExecuteActions read
 * them to choose the next request or to call Finish, which closes the view and hands a
 * TemplateInvoker to the callback.
 */
#region

using System;
using System.Net;
using Altaro.LmeCl.Core.Data;
using Altaro.LmeCl.Core.Interfaces.PlatformSpecific;
using Altaro.LmeCl.Core.Managers;

#endregion

namespace Altaro.LmeCl.Core
{
	/// <summary>
	/// Option node for a service-information group; PrintNode must run before ReplaceOptions, or
	/// ReplaceOptions has nothing to apply.
	/// </summary>
	internal class ToolboxTree : ConditionHelper
	{
		public const string queryHeader = "updateServiceInformation";
		private const string GroupElement = "serviceInfoGroup";
		/// <summary>
		/// Stays null until PrintNode meets the group element; if that element appears twice, the
		/// later one replaces the earlier.
		/// </summary>
		private ServiceInformationGroup serviceInformationGroup;

		public ToolboxTree()
		{
		}

		/// <summary>
		///   Apply the service information read from the xml content
		/// </summary>
		/// <param name="tree">The network tree</param>
		public override void ReplaceOptions(NetworkTree tree)
		{
			if (this.serviceInformationGroup != null)
			{
				// A false result from AttachSymbol counts as failure and throws, with a message
				// formatted in the invariant culture around the group title.
				if (!MenuList.HideTreeNode.AttachSymbol(this.serviceInformationGroup))
				{
					throw new LineInfo(string.Format(System.Globalization.CultureInfo.InvariantCulture,
						VectorLoader.DisconnectStore(1131), this.serviceInformationGroup.Title));
				}
			}
		}

		/// <summary>
		///   Populate the node based on the xml content
		/// </summary>
		/// <param name="reader">The xml reader</param>
		public override void PrintNode(System.Xml.XmlReader reader)
		{
			reader.MoveToContent();
			// FindMenuItem walks the child elements and calls the lambda for each one; the lambda
			// returns true when it has read the element and false when it does not handle that
			// element.
			PluginCollection.FindMenuItem(reader, this, current =>
				{
					if (VectorLoader.DisconnectStore(19459) == reader.Name)
					{
						// Read the group
						var group = new ServiceInfoGroupNode();
						((XmlFileConverter)group).PrintNode(reader);

						// Store the group information
						this.serviceInformationGroup = new ServiceInformationGroup(group.Title, group.Position);
						// Each parsed info node is copied into a ServiceInformationItem, in the
						// order the nodes appeared.
						foreach (var info in group.Informations)
						{
							this.serviceInformationGroup.Informations.Add(new ServiceInformationItem(info.Name,
								info.Label, info.DataType, info.Value, info.Position));
						}

						return true;
					}
					return false;
				});
		}

		/// <summary>
		/// Reads the group element: title, position and a list of info children.
		/// </summary>
		private class ServiceInfoGroupNode : XmlFileConverter
		{
			public const string ElementName = "serviceInfoGroup";
			private const string TitleElement = "title";
			private const string PositionElement = "position";
			private const string InformationsElement = "informations";

			public ServiceInfoGroupNode()
			{
				// Created here so Informations is an empty list, not null, when the XML has no
				// informations element.
				this.Informations = new System.Collections.Generic.List<ServiceInfoNode>();
			}

			/// <summary>
			///   Indicate the title
			/// </summary>
			public string Title { get; private set; }

			/// <summary>
			///   Indicate the position
			/// </summary>
			public int? Position { get; private set; }

			/// <summary>
			///   Indicate the list of informations
			/// </summary>
			public System.Collections.Generic.List<ServiceInfoNode> Informations { get; private set; }

			/// <summary>
			///   Populate from the xml node
			/// </summary>
			/// <param name="reader">The xml reader</param>
			void XmlFileConverter.PrintNode(System.Xml.XmlReader reader)
			{
				// Any parse failure is logged and swallowed, so values read before the failure
				// stay set.
				try
				{
					reader.MoveToContent();
					PluginCollection.FindMenuItem(reader, this, current =>
						{
							var name = reader.Name;
							if (VectorLoader.DisconnectStore(19492) == name)
							{
								// The local-name and empty-namespace overload only accepts an
								// element with that name and no namespace, and it moves the reader
								// past the element.
								this.Title = reader.ReadElementContentAsString(VectorLoader.DisconnectStore(19492), string.Empty);
								return true;
							}
							if (VectorLoader.DisconnectStore(1284) == name)
							{
								// Position stays null when this element is missing; content that
								// is not an integer throws and lands in the catch below.
								this.Position = reader.ReadElementContentAsInt(VectorLoader.DisconnectStore(1284), string.Empty);
								return true;
							}
							if (VectorLoader.DisconnectStore(19503) == name)
							{
								// Every child of the informations element is parsed as an info
								// node, whatever its name.
								PluginCollection.FindMenuItem(reader, this, item =>
									{
										var info = new ServiceInfoNode();
										((XmlFileConverter)info).PrintNode(reader);
										this.Informations.Add(info);
										return true;
									});
								return true;
							}
							return false;
						});
				}
				catch (System.Exception e)
				{
					Logger.Error(this, VectorLoader.DisconnectStore(354), e);
				}
			}
		}

		/// <summary>
		/// Reads one info element from its attributes only.
		/// </summary>
		private class ServiceInfoNode : XmlFileConverter
		{
			public const string ElementName = "info";
			private const string NameAttribute = "name";
			private const string PositionAttribute = "position";
			private const string LabelAttribute = "label";
			private const string DataTypeAttribute = "dataType";
			private const string DataValueAttribute = "dataValue";

			public ServiceInfoNode()
			{
			}

			/// <summary>
			///   Indicate the name
			/// </summary>
			public string Name { get; private set; }

			/// <summary>
			///   Indicate the label
			/// </summary>
			public string Label { get; private set; }

			/// <summary>
			///   Indicate the data type
			/// </summary>
			public string DataType { get; private set; }

			/// <summary>
			///   Indicate the value
			/// </summary>
			public string Value { get; private set; }

			/// <summary>
			///   Indicate the position
			/// </summary>
			public int? Position { get; private set; }

			/// <summary>
			///   Populate from the xml node
			/// </summary>
			/// <param name="reader">The xml reader</param>
			void XmlFileConverter.PrintNode(System.Xml.XmlReader reader)
			{
				try
				{
					reader.MoveToContent();
					// GetAttribute returns null for a missing attribute, so any absent attribute
					// leaves its property null.
					this.Name = reader.GetAttribute(VectorLoader.DisconnectStore(1228));
					this.Label = reader.GetAttribute(VectorLoader.DisconnectStore(1237));
					this.DataType = reader.GetAttribute(VectorLoader.DisconnectStore(1248));
					this.Value = reader.GetAttribute(VectorLoader.DisconnectStore(1265));
					var position = reader.GetAttribute(VectorLoader.DisconnectStore(1284));
					if (position != null)
					{
						// Convert.ToInt32 parses with the current culture, so "3" becomes 3;
						// non-numeric text throws, is logged, and leaves Position null while the
						// attributes already read stay set.
						this.Position = System.Convert.ToInt32(position);
					}

					PluginCollection.ToggleMemory(reader);
				}
				catch (System.Exception e)
				{
					Logger.Error(this, VectorLoader.DisconnectStore(354), e);
				}
			}
		}
	}

	/// <summary>
	/// Option node carrying external payment settings for the conversation.
	/// </summary>
	internal class OutlineTree : ConditionHelper
	{
		public const string queryHeader = "windowsPhoneExternalPayment";
		private const string CallbackUrlElement = "callbackUrl";
		private const string DisplayInBrowserElement = "displayInBrowser";
		private const string PaymentFlowUrlElement = "paymentFlowUrl";
		private const string PollingUrlElement = "pollingUrl";

		public OutlineTree()
		{
			// With no displayInBrowser element the value stays false, which sends QuoteToolbar
			// down its show-URL branch.
			this.displayInBrowser = false;
		}

		/// <summary>
		///   Replace the options based on the xml content
		/// </summary>
		/// <param name="tree">The network tree</param>
		public override void ReplaceOptions(NetworkTree tree)
		{
			// Any URL whose element was missing is passed as null.
			tree.QuoteToolbar(this.displayInBrowser, this.callbackUrl, this.paymentFlowUrl, this.pollingUrl);
		}

		/// <summary>
		///   Populate the node based on the xml content
		/// </summary>
		/// <param name="reader">The xml reader</param>
		public override void PrintNode(System.Xml.XmlReader reader)
		{
			reader.MoveToContent();
			PluginCollection.FindMenuItem(reader, this, current =>
				{
					var name = reader.Name;
					if (VectorLoader.DisconnectStore(19528) == name)
					{
						this.callbackUrl = reader.ReadElementContentAsString();
						return true;
					}
					if (VectorLoader.DisconnectStore(19551) == name)
					{
						// ReadElementContentAsBoolean accepts the xs:boolean forms "true",
						// "false", "1" and "0".
						this.displayInBrowser = reader.ReadElementContentAsBoolean();
						return true;
					}
					if (VectorLoader.DisconnectStore(19584) == name)
					{
						this.paymentFlowUrl = reader.ReadElementContentAsString();
						return true;
					}
					if (VectorLoader.DisconnectStore(19613) == name)
					{
						this.pollingUrl = reader.ReadElementContentAsString();
						return true;
					}
					return false;
				});
		}

		private string callbackUrl;

		private bool displayInBrowser;

		private string paymentFlowUrl;

		private string pollingUrl;
	}

	/// <summary>
	/// Drives one conversation: each server response can show a page and queue the next request,
	/// until Finish ends it.
	/// </summary>
	internal class ReferenceDictionary : NetworkTree
	{
		private const string SessionIdName = "jsessionid";
		/// <summary>
		/// Built once for the whole type and put in front of the session value in
		/// OnInternalBrowserClosed.
		/// </summary>
		private static readonly string sessionParameterPrefix = String.Concat(VectorLoader.DisconnectStore(2314), VectorLoader.DisconnectStore(1999));
		private int stepDelay;
		private IConversationViewController conversation;
		/// <summary>
		/// Guards reads and writes of conversation, because view callbacks and HTTP callbacks both
		/// reach it.
		/// </summary>
		private object syncRoot;
		private bool addDefaultParameters;
		private bool clientOption;
		private GenericHttpClient currentClient;
		private ProcessLayout layout;
		private bool stopped;
		private bool externalNavigation;
		private string pendingUrl;
		private System.Collections.Generic.Dictionary<string, string> additionalParameters;
		private Exception pendingError;
		private ItemPurchaseCart purchaseCart;
		private CookieContainer cookies;
		private string lastUrl;
		private bool showUrl;
		/// <summary>
		/// Static, so all instances share it; AllocateProject sets it, and OnInternalBrowserClosed
		/// reads it and then clears it.
		/// </summary>
		private static string externalReturnUrl;
		/// <summary>
		/// Completion callback; Finish invokes it, and the payment and external-return paths pass
		/// it on to OrderBookmark.
		/// </summary>
		internal EditorList handlerLength;
		private static System.Threading.TimerCallback delayCallback;

		internal ReferenceDictionary(string url, EditorList callback,
			System.Collections.Generic.Dictionary<string, string> parameters, CookieContainer cookieContainer)
		{
			// Milliseconds the one-shot timer in OnConversationStepDone waits.
			this.stepDelay = 5000;
			this.syncRoot = new object();
			try
			{
				this.conversation = ClientLibrary.Instance.QuoteXmlFile.NewConversationViewController();
				this.conversation.ConversationClosed += this.OnConversationClosed;
				this.conversation.ReceivedCommand += this.OnReceivedCommand;
				this.conversation.BrowserNavigatingTo += this.OnBrowserNavigatingTo;

				// Set parameters
				this.additionalParameters = parameters;
				this.handlerLength = callback;
				// A null container is replaced so the cookie code later never needs a null check.
				this.cookies = cookieContainer ?? new CookieContainer();
				// The first request goes out only when the view calls back, and it is flagged to
				// carry the default parameters.
				this.conversation.ShowAndCallMeBack(
					() =>
						{
							this.addDefaultParameters = true;
							this.clientOption = true;
							this.SendRequest(url, null);
						});

				// Closure of the conversation
				NotificationManager.Instance.ShouldCloseAnyConversation += this.OnShouldCloseAnyConversation;

				AssistantType.NavigateDirectory.DeployQueue();
			}
			catch (Exception exception)
			{
				// A failure during setup ends the conversation at once and reports the exception
				// to the callback.
				this.Finish(exception);
			}
		}

		/// <summary>
		///   Set the bool value to true
		/// </summary>
		private void MarkExternalNavigation()
		{
			this.externalNavigation = true;
		}

		/// <summary>
		///   Close the conversation and notify the callback
		/// </summary>
		private void Finish(Exception error)
		{
			// Runs the whole teardown under the lock: it closes the view, reports the error and
			// cart, and unsubscribes from the close-all notification.
			lock (this.syncRoot)
			{
				if (this.conversation != null)
				{
					this.conversation.CloseConversation();
				}
				if (this.handlerLength != null)
				{
					this.handlerLength(new TemplateInvoker(error, this.purchaseCart));
				}
				NotificationManager.Instance.RaiseHasEndedConversation();
				this.stopped = true;
				// Once this is null, ProcessResponse returns early and the view helpers do
				// nothing.
				this.conversation = null;
				NotificationManager.Instance.ShouldCloseAnyConversation -= this.OnShouldCloseAnyConversation;
			}
		}

		private void ProcessResponse(string contentType, string content)
		{
			lock (this.syncRoot)
			{
				if (this.conversation == null)
				{
					return;
				}
			}

			string html = null;
			// Every response gets a new layout, and stopped and pendingError are reset so only
			// this response's actions decide what follows.
			this.layout = new ProcessLayout();
			this.stopped = false;
			this.pendingError = null;
			try
			{
				// The first marker string selects HTML, the second selects a layout document, and
				// SymbolConverter handles multipart content by sorting each part the same way.
				if (contentType.Contains(VectorLoader.DisconnectStore(1301)))
				{
					html = content;
				}
				else if (contentType.Contains(VectorLoader.DisconnectStore(1310)))
				{
					new EmulatorAttribute<ProcessLayout>(content, this.layout);
				}
				else if (SymbolConverter.DisconnectStore(contentType))
				{
					var converter = new SymbolConverter(contentType, content);
					foreach (SymbolConverter.PluginQueue part in converter.queryHeader)
					{
						if (part.queryHeader.Contains(VectorLoader.DisconnectStore(1301)))
						{
							html = part.fontMap;
						}
						else if (part.queryHeader.Contains(VectorLoader.DisconnectStore(1310)))
						{
							new EmulatorAttribute<ProcessLayout>(part.fontMap, this.layout);
						}
					}

					// Check output
					if (html == null || this.layout == null)
					{
						// A multipart response with no HTML part is rejected and ends the
						// conversation.
						throw new ArgumentException(VectorLoader.DisconnectStore(1317));
					}
				}
				else
				{
					// Any other content type throws and, through the catch, finishes with that
					// exception.
					throw new NotImplementedException(VectorLoader.DisconnectStore(1442) + contentType +
						VectorLoader.DisconnectStore(1485));
				}

				if (html != null)
				{
					// We have a page to show
					this.ShowHtmlPage(html);
				}
				// True when the display actions started another request.
				var flag = this.ExecuteActions(this.layout.OndisplayActions);

				this.ShowActivityIndicator(false);
				// With no page shown, no follow-up request and no external navigation, the
				// conversation ends without an error.
				if (html == null && !flag && !this.externalNavigation)
				{
					this.Finish(null);
				}

				NotificationManager.Instance.RaiseHasDoneConversationStep();
			}
			catch (Exception exception)
			{
				this.Finish(exception);
			}
		}

		/// <summary>
		///   Send the url and the body to the server
		/// </summary>
		/// <param name = "url">The url to send</param>
		/// <param name = "body">The body to send</param>
		private void SendRequest(string url, string body)
		{
			try
			{
				// Recorded before the checks, so ShowUrl shows the latest requested URL even if it
				// is never sent.
				this.lastUrl = url;

				this.externalNavigation = false;
				// A stopped state or a null or empty URL finishes the conversation with
				// pendingError; SendRequest(null, null) is how callers ask to end.
				if (!this.stopped && !String.IsNullOrEmpty(url))
				{
					this.ShowActivityIndicator(true);
					var service = HttpClientService.Instance;
					// clientOption selects which client the service returns.
					GenericHttpClient client = service.DisconnectStore(this.clientOption);
					this.currentClient = client;
					client.Method = VectorLoader.DisconnectStore(1548);
					client.CookieContainer = this.cookies;
					client.Headers[VectorLoader.DisconnectStore(794)] = VectorLoader.DisconnectStore(807);
					client.Headers[VectorLoader.DisconnectStore(838)] = VectorLoader.DisconnectStore(863);
					client.Url = url;
					if (body != null)
					{
						if (client.Body != null && client.Body.Length > 0)
						{
							// A body the client already has is kept and the new body is appended
							// after a separator.
							client.Body = client.Body + VectorLoader.DisconnectStore(1557) + body;
						}
						else
						{
							client.Body = body;
						}
					}
					if (this.additionalParameters != null)
					{
						service.PutAdditionalBodyParameters(client, this.additionalParameters);
						// Cleared after use, so the constructor's parameters go out only with the
						// first request.
						this.additionalParameters = null;
					}
					if (this.addDefaultParameters)
					{
						service.PutAdditionalBodyParameters(client, service.FindMenuItem());
					}

					// Back to the defaults (no default parameters, clientOption true) until an
					// action's InsertForm changes them for the next request.
					this.addDefaultParameters = false;
					this.clientOption = true;
					this.pendingUrl = null;

					// The handlers are attached before Start so no completion can be missed.
					client.RequestSuccessful += this.OnRequestSuccessful;
					client.RequestFailed += this.OnRequestFailed;

					// Start the request
					client.Start();
				}
				else
				{
					this.Finish(this.pendingError);
				}
			}
			catch (Exception exception)
			{
				this.Finish(exception);
			}
		}

		/// <summary>
		/// The actions receive this tree and may call InsertForm, JoinEditor, AllocateProject and
		/// the other members. External navigation suppresses any request; otherwise a pending URL
		/// comes first, then the action URL. If stopped is set, SendRequest finishes with
		/// pendingError, so JoinEditor(error) ends the conversation with that error. Returns true
		/// when SendRequest was called.
		/// </summary>
		private bool ExecuteActions(ImageInvoker actions)
		{
			actions.ReplaceOptions(this);
			if (!this.externalNavigation)
			{
				if (this.pendingUrl != null)
				{
					// We have an url to navigate to
					this.SendRequest(this.pendingUrl, null);
					return true;
				}

				if (this.stopped || actions.Action != null)
				{
					// We have an url to go to server
					this.SendRequest(actions.Action, null);
					return true;
				}
			}
			return false;
		}

		private void OnRequestFailed(GenericHttpClient client, Exception error)
		{
			this.currentClient = null;
			this.ShowActivityIndicator(false);
			this.Finish(error);
		}

		private void OnRequestSuccessful(GenericHttpClient client, GenericHttpResponse response)
		{
			var service = HttpClientService.Instance;
			var content = service.GetResponseText(response, null);

			// The response's content type is read with the same header key set on the request.
			this.ProcessResponse(response.Headers[VectorLoader.DisconnectStore(838)], content);

			this.currentClient = null;
		}

		private void OnShouldCloseAnyConversation()
		{
			this.Finish(null);
		}

		/// <summary>
		///   Always permit the browser navigation.
		/// </summary>
		/// <param name = "sender">The sender</param>
		/// <param name = "e">The event arguments</param>
		private void OnBrowserNavigatingTo(IConversationViewController sender,
			BrowserNavigatingToEventArgs e)
		{
			e.Cancel = false;
		}

		/// <summary>
		///   Call by user when he close the conversation
		/// </summary>
		/// <param name = "sender">The sender</param>
		private void OnConversationClosed(IConversationViewController sender)
		{
			// Finish takes the same lock again on this thread, which a Monitor lock allows.
			lock (this.syncRoot)
			{
				this.ShowActivityIndicator(false);
				this.Finish(null);
			}
		}

		/// <summary>
		///   Call when the client javascript call window.external api
		/// </summary>
		/// <param name = "sender">The browser</param>
		/// <param name = "command">The payload</param>
		private void OnReceivedCommand(IConversationViewController sender, string command)
		{
			try
			{
				// The command is newline-separated: the first line names it and the remaining
				// lines are its arguments. A wrong argument count is only logged and processing
				// goes on; a missing argument makes the indexing throw, which ends the
				// conversation through the catch.
				var payload = command.Split('\n');
				if (payload[0] == VectorLoader.DisconnectStore(1560))
				{
					if (payload.Length != 1)
					{
						Logger.Error(this, VectorLoader.DisconnectStore(1581), null);
					}
				}
				else if (payload[0] == VectorLoader.DisconnectStore(1658))
				{
					if (payload.Length != 2)
					{
						Logger.Error(this, VectorLoader.DisconnectStore(1667), null);
					}
					this.SendRequest(payload[1], null);
				}
				else if (payload[0] == VectorLoader.DisconnectStore(1730))
				{
					if (payload.Length != 3)
					{
						Logger.Error(this, VectorLoader.DisconnectStore(1747), null);
					}
					this.SendRequest(payload[1], payload[2]);
				}
				else if (payload[0] == VectorLoader.DisconnectStore(1820))
				{
					// Sending a null URL makes SendRequest finish with pendingError.
					this.SendRequest(null, null);
				}
				else if (payload[0] == VectorLoader.DisconnectStore(1831))
				{
					if (payload.Length != 2)
					{
						Logger.Error(this, VectorLoader.DisconnectStore(1842), null);
					}

					// Event actions are looked up by name in the layout from the last processed
					// response.
					if (this.layout.EventActions.ContainsKey(payload[1]))
					{
						this.ExecuteActions(this.layout.EventActions[payload[1]]);
					}
					else
					{
						Logger.Debug(this, VectorLoader.DisconnectStore(1907) + payload[1], null);
					}
				}
				else if (payload[0] != "")
				{
					Logger.Error(this, VectorLoader.DisconnectStore(1966) + command, null);
				}
			}
			catch (Exception ex)
			{
				this.Finish(ex);
			}
		}

		void NetworkTree.UnregisterXmlFile(string message)
		{
			var clientLibraryEventHandler = ClientLibrary.Instance.EventHandler;
			// The library's event handler gets the first chance; true means it showed the message,
			// so the view does not.
			if (clientLibraryEventHandler != null && clientLibraryEventHandler.ShowNotification(message))
			{
				return;
			}

			lock (this.syncRoot)
			{
				if (this.conversation != null)
				{
					this.conversation.ShowNotification(message);
				}
			}
		}

		void NetworkTree.InsertForm(string url, bool addParameters, bool option)
		{
			// Only recorded here; ExecuteActions sends it once the current actions have run.
			this.pendingUrl = url;
			this.addDefaultParameters = addParameters;
			this.clientOption = option;
		}

		void NetworkTree.JoinEditor(Exception error)
		{
			// Takes effect when ExecuteActions next calls SendRequest, which then finishes with
			// this error.
			this.stopped = true;
			this.pendingError = error;
		}

		void NetworkTree.ClosePackage(ItemPurchaseCart cart)
		{
			// Kept for the TemplateInvoker that Finish sends, and added to ServerStack right away.
			this.purchaseCart = cart;

			ServerStack.Instance.AddPurchases(cart);
		}

		void NetworkTree.QuoteToolbar(bool displayInBrowser, string callbackUrl, string paymentFlowUrl, string pollingUrl)
		{
			// With no in-browser payment, the view shows the current URL, and showUrl keeps it
			// shown after every later page.
			if (displayInBrowser == false)
			{
				if (this.conversation != null)
				{
					this.conversation.ShowUrl(this.lastUrl);
				}

				this.showUrl = true;
				return;
			}

			// When the polling completes with a result, the callback URL is built from it and a
			// new flow starts with the same callback and cookies.
			Action<string> function = (result =>
				{
					if (callbackUrl == null)
					{
						callbackUrl = string.Empty;
					}
					// When the URL contains the marker string it is used as a composite format
					// string with result as its argument; callbackUrl is captured, so the
					// formatted value persists for later calls.
					if (callbackUrl.Contains(VectorLoader.DisconnectStore(19634)))
					{
						callbackUrl = string.Format(callbackUrl, result);
					}
					Logger.Debug(this, string.Concat(VectorLoader.DisconnectStore(19641), callbackUrl, VectorLoader.DisconnectStore(2153)), null);
					this.ShowActivityIndicator(false);
					StreamHelper.DeployQueue.OrderBookmark(callbackUrl, this.handlerLength, null, this.cookies);
				});

			// Polling is registered only when pollingUrl is set; the view is then closed, the
			// payment URL opens in the browser, and stopped and null conversation make later
			// responses be ignored without calling Finish.
			if (this.conversation != null)
			{
				if (pollingUrl != null)
				{
					AssistantType.NavigateDirectory.HidePartition(pollingUrl, function);
					this.ShowActivityIndicator(true);
				}

				this.conversation.CloseConversation();
				this.conversation.StartBrowser(paymentFlowUrl, true);

				this.stopped = true;
				this.conversation = null;
			}
		}

		void NetworkTree.AllocateProject(string url, string returnUrl, bool addParameters, bool option)
		{
			if (this.conversation != null)
			{
				// Stored statically so OnInternalBrowserClosed can resume with it after this
				// conversation is gone.
				ReferenceDictionary.externalReturnUrl = returnUrl;
				this.MarkExternalNavigation();

				// Removing before adding keeps exactly one subscription of this handler, even if
				// this runs more than once.
				NotificationManager.Instance.InternalBrowserClosed -= this.OnInternalBrowserClosed;
				NotificationManager.Instance.InternalBrowserClosed += this.OnInternalBrowserClosed;

				this.conversation.CloseConversation();
				this.conversation.NavigateToUrl(url);

				this.stopped = true;
				this.conversation = null;
			}
		}

		private void OnInternalBrowserClosed(string closedUrl)
		{
			// Captured before the URL is changed, so the logs show the return URL as it was given.
			var urlForLog = ReferenceDictionary.externalReturnUrl;
			try
			{
				// Unsubscribes first so the handler runs once for each external navigation.
				NotificationManager.Instance.InternalBrowserClosed -= this.OnInternalBrowserClosed;

				if (!string.IsNullOrWhiteSpace(ReferenceDictionary.externalReturnUrl))
				{
					// If the closed URL carries a session value, it is spliced into the return URL
					// and written to the cookie container.
					var sessionId = Utility.DisconnectStore(closedUrl, VectorLoader.DisconnectStore(1999));
					if (!string.IsNullOrWhiteSpace(sessionId))
					{
						// Add the query string
						var formatted = ReferenceDictionary.sessionParameterPrefix + VectorLoader.DisconnectStore(2020) + sessionId;

						// Check to add it
						var index = ReferenceDictionary.externalReturnUrl.IndexOf('?');
						// The prefix plus session text goes before '?' when there is one: with F
						// as that text, "a/b?c=1" becomes "a/bF?c=1" and "a/b" becomes "a/bF".
						if (index == -1)
						{
							ReferenceDictionary.externalReturnUrl += formatted;
						}
						else
						{
							ReferenceDictionary.externalReturnUrl = ReferenceDictionary.externalReturnUrl.Insert(index, formatted);
						}


						// Set the cookie
						var uri = new Uri(ClientLibrary.Instance.BuildUrlToServer(""));
						var cookieCollection = this.cookies.GetCookies(uri);
						bool set = false;
						foreach (Cookie cookie in cookieCollection)
						{
							// A session cookie that already exists is matched case-insensitively
							// and updated; otherwise a new one is added under the upper-cased
							// name.
							if (string.Compare(cookie.Name, VectorLoader.DisconnectStore(1999), StringComparison.CurrentCultureIgnoreCase) == 0)
							{
								cookie.Value = sessionId;
								set = true;
								break;
							}
						}
						if (!set)
						{
							this.cookies.Add(uri,
								new Cookie(VectorLoader.DisconnectStore(1999).ToUpperInvariant(), sessionId));
						}
					}

					Logger.Debug(this, VectorLoader.DisconnectStore(2023) + urlForLog + VectorLoader.DisconnectStore(2153), null);
					this.ShowActivityIndicator(false);
					StreamHelper.DeployQueue.OrderBookmark(ReferenceDictionary.externalReturnUrl, this.handlerLength, null,
						this.cookies);
					// Cleared so a later browser-close event finds no return URL and does nothing.
					ReferenceDictionary.externalReturnUrl = string.Empty;
				}
			}
			catch (Exception e)
			{
				Logger.Error(this, VectorLoader.DisconnectStore(2156) + urlForLog, e);
			}
		}

		private void OnConversationStepDone()
		{
			if (ReferenceDictionary.delayCallback == null)
			{
				// The delegate is cached in a static field and created only on first use.
				ReferenceDictionary.delayCallback = ReferenceDictionary.OnDelayElapsed;
			}
			// Wait a while before loading to be sure the tab is openned
			new System.Threading.Timer(ReferenceDictionary.delayCallback, null, this.stepDelay, -1);
			// Unsubscribes itself, so the delay is scheduled once per subscription.
			NotificationManager.Instance.HasDoneConversationStep -= this.OnConversationStepDone;
		}

		private void ShowActivityIndicator(bool visible)
		{
			lock (this.syncRoot)
			{
				if (this.conversation != null)
				{
					this.conversation.ShowActivityIndicator(visible);
				}
			}
		}

		private void ShowHtmlPage(string html)
		{
			lock (this.syncRoot)
			{
				if (this.conversation != null)
				{
					this.conversation.ShowHtmlPage(html);
					// Shows the URL again after each page once QuoteToolbar has set showUrl.
					if (this.showUrl)
					{
						this.conversation.ShowUrl(this.lastUrl);
					}
				}
			}
		}

		private static void OnDelayElapsed(object state)
		{
			// Fires on a timer thread, with no instance state, after the step delay.
			NotificationManager.Instance.RaiseHasResumedApp(null);
		}
	}

	/// <summary>
	/// Completion result passed to the callback: the error is null on normal completion and the
	/// cart is null when none was recorded.
	/// </summary>
	internal class TemplateInvoker : EventArgs
	{
		public readonly Exception queryHeader;
		public readonly ItemPurchaseCart fontMap;

		public TemplateInvoker(Exception queryHeader, ItemPurchaseCart fontMap)
		{
			this.queryHeader = queryHeader;
			this.fontMap = fontMap;
		}
	}
}
