namespace Altaro.LmeCl.Core.Interfaces.PlatformSpecific
{
	using System;

	/// <summary>
	/// Browser navigating to event arguments, used on <see cref="IWebBrowser.NavigatingTo"/>
	/// </summary>
	public class BrowserNavigatingToEventArgs : EventArgs
	{
		/// <summary>
		/// The target URI.
		/// </summary>
		public readonly Uri TargetUrl;

		/// <summary>
		/// The cancel property, to cancel the browser navigation task.
		/// </summary>
		public bool Cancel;

		/// <summary>
		/// Initializes a new instance of the <see cref="Altaro.LmeCl.Core.Interfaces.PlatformSpecific.BrowserNavigatingToEventArgs"/> class.
		/// </summary>
		/// <param name='targetUrl'>
		/// The target URI.
		/// </param>
		public BrowserNavigatingToEventArgs(Uri targetUrl)
		{
			TargetUrl = targetUrl;
			Cancel = false;
		}
	}
}
