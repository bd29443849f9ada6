// Stand-in for the host program SmartTools: its update component. It reads a version file over HTTP and
// downloads a plug-in's new main file beside it as "<file>.new", which the host puts in place at its next start.
// The environment variable SMARTTOOLS_UPDATE_SERVER (such as http://127.0.0.1:8080) replaces the scheme, host
// and port of the update URL.
using System;
using System.ComponentModel;
using System.IO;
using System.Net;

namespace SmartTools
{
	public class CUpdater
	{
		public delegate void CUpdaterEvent();
		public delegate void CUpdaterStringEvent(String p_Text);

		public event CUpdaterStringEvent OnError;
		public event CUpdaterEvent OnNoNewVersion;
		public event CUpdaterStringEvent OnNewVersion;
		public event CUpdaterEvent OnMainFileDownloaded;

		String _AppVersion, _BaseUrl, _PluginPath, _VersionFile, _MainFile;

		/// <param name="p_Reserved">not used by the plug-in (given as String.Empty)</param>
		public CUpdater(String p_AppVersion, String p_BaseUrl, String p_PluginPath, String p_VersionFile, String p_Reserved, String p_MainFile)
		{
			_AppVersion = p_AppVersion;
			_BaseUrl = p_BaseUrl;
			_PluginPath = p_PluginPath;
			_VersionFile = p_VersionFile;
			_MainFile = p_MainFile;

			String _Server = Environment.GetEnvironmentVariable("SMARTTOOLS_UPDATE_SERVER");
			if (!String.IsNullOrEmpty(_Server))
				_BaseUrl = _Server.TrimEnd('/') + new Uri(p_BaseUrl).PathAndQuery;
		}

		/// <summary>Raises OnNewVersion when the version online is newer, else OnNoNewVersion; OnError on failure.</summary>
		public void CheckUpdate()
		{
			WebClient _Client = new WebClient();
			_Client.DownloadStringCompleted += delegate(object sender, DownloadStringCompletedEventArgs e)
			{
				Version _Online;
				if (Failed(e))
					return;
				if (!Version.TryParse(e.Result.Trim(), out _Online))
				{
					OnError?.Invoke("Ungültige Versionsangabe: " + e.Result);
					return;
				}
				if (_Online > new Version(_AppVersion))
					OnNewVersion?.Invoke(_Online.ToString());
				else
					OnNoNewVersion?.Invoke();
			};
			_Client.DownloadStringAsync(new Uri(_BaseUrl + _VersionFile));
		}

		/// <summary>Downloads the main file beside the plug-in as "&lt;file&gt;.new", then raises OnMainFileDownloaded.</summary>
		public void GetMainFile()
		{
			WebClient _Client = new WebClient();
			_Client.DownloadFileCompleted += delegate(object sender, AsyncCompletedEventArgs e)
			{
				if (!Failed(e))
					OnMainFileDownloaded?.Invoke();
			};
			_Client.DownloadFileAsync(new Uri(_BaseUrl + _MainFile), Path.Combine(Path.GetDirectoryName(_PluginPath), _MainFile + ".new"));
		}

		bool Failed(AsyncCompletedEventArgs e)
		{
			if (e.Error == null)
				return false;
			OnError?.Invoke(e.Error.Message);
			return true;
		}
	}
}
