// Stand-in for the Play Services base binding (Android.Gms.Common.Apis) and for the Java side of Play Services
// Analytics 7.5 that the binding calls: StandardExceptionParser for real; Tag Manager as a plain stand-in whose server
// holds the published container versions in memory and whose default container is a raw resource of the context,
// a JSON object of key to value, where a value {"function": name, ...parameters} is a function-call macro.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Com.Google.Android.Gms.Common.Api;
using Java.Lang;

namespace Android.Gms.Common.Apis {

	public interface IResult : IJavaObject {}

	public interface IReleasable : IJavaObject {}

	[Register ("com/google/android/gms/common/api/PendingResult", "", "Android.Gms.Common.Apis.IPendingResultInvoker")]
	public interface IPendingResult : IJavaObject {
		Java.Lang.Object Await ();
	}

	[Register ("com/google/android/gms/common/api/PendingResult", DoNotGenerateAcw = true)]
	internal class IPendingResultInvoker : Java.Lang.Object, IPendingResult {

		IntPtr id_await;

		public IPendingResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public Java.Lang.Object Await ()
		{
			if (id_await == IntPtr.Zero)
				id_await = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "await", "()Lcom/google/android/gms/common/api/Result;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_await), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace Com.Google.Android.Gms.Common.Api {

	public interface Result {}

	public class PendingResult {

		readonly Result result;

		public PendingResult (Result result) => this.result = result;

		/// <summary>
		/// In this stub await returns the stored result at once, unlike Play Services, which blocks
		/// until the result is ready.
		/// </summary>
		[Register ("await", "()Lcom/google/android/gms/common/api/Result;", "")]
		public Result await () => result;
	}
}

namespace Com.Google.Android.Gms.Analytics {

	public interface ExceptionParser {}

	public interface Logger {}

	public class StandardExceptionParser : ExceptionParser {

		readonly List<string> includedPackages = new List<string> ();

		[Register ("<init>", "(Landroid/content/Context;Ljava/util/Collection;)V", "")]
		public StandardExceptionParser (Context context, IEnumerable<string> additionalPackages)
		{
			setIncludedPackages (context, additionalPackages);
		}

		[Register ("setIncludedPackages", "(Landroid/content/Context;Ljava/util/Collection;)V", "")]
		public void setIncludedPackages (Context context, IEnumerable<string> additionalPackages)
		{
			includedPackages.Clear ();
			if (context != null)
				includedPackages.Add (context.PackageName);
			if (additionalPackages != null)
				includedPackages.AddRange (additionalPackages);
		}

		[Register ("getCause", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;", "")]
		public Throwable getCause (Throwable t)
		{
			while (t.Cause != null)
				t = t.Cause;
			return t;
		}

		[Register ("getBestStackTraceElement", "(Ljava/lang/Throwable;)Ljava/lang/StackTraceElement;", "")]
		public StackTraceElement getBestStackTraceElement (Throwable t) =>
			t.GetStackTrace ().FirstOrDefault (e => includedPackages.Any (p => e.ClassName.StartsWith (p + "."))) ?? t.GetStackTrace ().FirstOrDefault ();

		[Register ("getDescription", "(Ljava/lang/Throwable;Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;", "")]
		public string getDescription (Throwable cause, StackTraceElement element, string threadName)
		{
			string description = cause.GetType ().Name;
			if (element != null)
				description += $" (@{element.ClassName}:{element.MethodName}:{element.LineNumber})";
			if (threadName != null)
				description += $" {{{threadName}}}";
			return description;
		}

		[Register ("getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;", "")]
		public string getDescription (string threadName, Throwable t)
		{
			var cause = JNIEnv.CallJava (this, "getCause", "(Ljava/lang/Throwable;)Ljava/lang/Throwable;", t);
			var element = JNIEnv.CallJava (this, "getBestStackTraceElement", "(Ljava/lang/Throwable;)Ljava/lang/StackTraceElement;", cause);
			return (string) JNIEnv.CallJava (this, "getDescription", "(Ljava/lang/Throwable;Ljava/lang/StackTraceElement;Ljava/lang/String;)Ljava/lang/String;", cause, element, threadName);
		}
	}
}

namespace Com.Google.Android.Gms.Tagmanager {

	public class DataLayer {}

	public class TagManager {

		static readonly Dictionary<Context, TagManager> instances = new Dictionary<Context, TagManager> ();
		static readonly Dictionary<string, List<string>> published = new Dictionary<string, List<string>> ();

		readonly Context context;
		readonly DataLayer dataLayer = new DataLayer ();
		readonly List<ContainerHolder> holders = new List<ContainerHolder> ();

		TagManager (Context context) => this.context = context;

		public bool VerboseLoggingEnabled { get; private set; }

		public int Dispatches { get; private set; }

		// The server stand-in: publishes the next version of a container.
		public static void Publish (string containerId, string json)
		{
			lock (published) {
				if (!published.TryGetValue (containerId, out var versions))
					published [containerId] = versions = new List<string> ();
				versions.Add (json);
			}
		}

		internal static Container Latest (string containerId)
		{
			lock (published)
				return published.TryGetValue (containerId, out var versions)
					? new Container (containerId, versions.Count, versions [^1], DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ()) : null;
		}

		// Fires a function-call tag in each container loaded here, as the server's rules would.
		public void FireTag (string tagName, IDictionary<string, object> parameters)
		{
			foreach (var holder in holders)
				holder.getContainer ().Fire (tagName, parameters);
		}

		/// <summary>
		/// This stub keeps one manager per context, while Tag Manager keeps a single instance for
		/// the whole app.
		/// </summary>
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/google/android/gms/tagmanager/TagManager;", "")]
		public static TagManager getInstance (Context context)
		{
			lock (instances) {
				if (!instances.TryGetValue (context, out var manager))
					instances [context] = manager = new TagManager (context);
				return manager;
			}
		}

		[Register ("getDataLayer", "()Lcom/google/android/gms/tagmanager/DataLayer;", "")]
		public DataLayer getDataLayer () => dataLayer;

		/// <summary>
		/// This stub only counts the calls, while the Tag Manager library sends queued hits when a
		/// network is available.
		/// </summary>
		[Register ("dispatch", "()V", "")]
		public void dispatch () => Dispatches++;

		[Register ("setVerboseLoggingEnabled", "(Z)V", "")]
		public void setVerboseLoggingEnabled (bool enableVerboseLogging) => VerboseLoggingEnabled = enableVerboseLogging;

		[Register ("loadContainerDefaultOnly", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "")]
		public PendingResult loadContainerDefaultOnly (string containerId, int defaultContainerResourceId) => Load (containerId, defaultContainerResourceId, false);

		[Register ("loadContainerDefaultOnly", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "")]
		public PendingResult loadContainerDefaultOnly (string containerId, int defaultContainerResourceId, Handler handler) => Load (containerId, defaultContainerResourceId, false);

		[Register ("loadContainerPreferFresh", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "")]
		public PendingResult loadContainerPreferFresh (string containerId, int defaultContainerResourceId) => Load (containerId, defaultContainerResourceId, true);

		[Register ("loadContainerPreferFresh", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "")]
		public PendingResult loadContainerPreferFresh (string containerId, int defaultContainerResourceId, Handler handler) => Load (containerId, defaultContainerResourceId, true);

		[Register ("loadContainerPreferNonDefault", "(Ljava/lang/String;I)Lcom/google/android/gms/common/api/PendingResult;", "")]
		public PendingResult loadContainerPreferNonDefault (string containerId, int defaultContainerResourceId) => Load (containerId, defaultContainerResourceId, true);

		[Register ("loadContainerPreferNonDefault", "(Ljava/lang/String;ILandroid/os/Handler;)Lcom/google/android/gms/common/api/PendingResult;", "")]
		public PendingResult loadContainerPreferNonDefault (string containerId, int defaultContainerResourceId, Handler handler) => Load (containerId, defaultContainerResourceId, true);

		PendingResult Load (string containerId, int defaultContainerResourceId, bool preferPublished)
		{
			var container = (preferPublished ? Latest (containerId) : null) ?? new Container (containerId, 0, context.RawResources [defaultContainerResourceId], 0);
			var holder = new ContainerHolder (container);
			holders.Add (holder);
			return new PendingResult (holder);
		}
	}

	public class ContainerHolder : Result {

		Container container;
		object listener;

		internal ContainerHolder (Container container) => this.container = container;

		[Register ("getContainer", "()Lcom/google/android/gms/tagmanager/Container;", "")]
		public Container getContainer () => container;

		[Register ("refresh", "()V", "")]
		public void refresh ()
		{
			var latest = TagManager.Latest (container.getContainerId ());
			if (latest == null || latest.Version <= container.Version)
				return;
			container = latest;
			if (listener != null)
				JNIEnv.CallJava (listener, "onContainerAvailable", "(Lcom/google/android/gms/tagmanager/ContainerHolder;Ljava/lang/String;)V", this, latest.Version.ToString ());
		}

		[Register ("setContainerAvailableListener", "(Lcom/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener;)V", "")]
		public void setContainerAvailableListener (object listener) => this.listener = listener;

		public interface ContainerAvailableListener {}
	}

	public class Container {

		readonly string containerId;
		readonly long lastRefreshTime;
		readonly Dictionary<string, JsonElement> values;
		readonly Dictionary<string, object> macros = new Dictionary<string, object> ();
		readonly Dictionary<string, object> tags = new Dictionary<string, object> ();

		internal Container (string containerId, int version, string json, long lastRefreshTime)
		{
			this.containerId = containerId;
			Version = version;
			this.lastRefreshTime = lastRefreshTime;
			values = JsonDocument.Parse (json).RootElement.EnumerateObject ().ToDictionary (p => p.Name, p => p.Value.Clone ());
		}

		// 0 for the default container, else the published version.
		internal int Version { get; }

		static object Plain (JsonElement value) => value.ValueKind switch {
			JsonValueKind.True => true,
			JsonValueKind.False => false,
			JsonValueKind.Number => value.TryGetInt64 (out long whole) ? whole : value.GetDouble (),
			_ => value.GetString (),
		};

		object Value (string key)
		{
			if (!values.TryGetValue (key, out var value))
				return null;
			if (value.ValueKind != JsonValueKind.Object)
				return Plain (value);
			var parameters = value.EnumerateObject ().Where (p => p.Name != "function").ToDictionary (p => p.Name, p => Plain (p.Value));
			string function = value.GetProperty ("function").GetString ();
			return macros.TryGetValue (function, out var callback)
				? JNIEnv.CallJava (callback, "getValue", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;", function, parameters) : null;
		}

		internal void Fire (string tagName, IDictionary<string, object> parameters)
		{
			if (tags.TryGetValue (tagName, out var callback))
				JNIEnv.CallJava (callback, "execute", "(Ljava/lang/String;Ljava/util/Map;)V", tagName, parameters);
		}

		[Register ("getContainerId", "()Ljava/lang/String;", "")]
		public string getContainerId () => containerId;

		[Register ("isDefault", "()Z", "")]
		public bool isDefault () => Version == 0;

		[Register ("getLastRefreshTime", "()J", "")]
		public long getLastRefreshTime () => lastRefreshTime;

		[Register ("getBoolean", "(Ljava/lang/String;)Z", "")]
		public bool getBoolean (string key) => Convert.ToBoolean (Value (key), CultureInfo.InvariantCulture);

		[Register ("getDouble", "(Ljava/lang/String;)D", "")]
		public double getDouble (string key) => Convert.ToDouble (Value (key), CultureInfo.InvariantCulture);

		[Register ("getLong", "(Ljava/lang/String;)J", "")]
		public long getLong (string key) => Convert.ToInt64 (Value (key), CultureInfo.InvariantCulture);

		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public string getString (string key) => Convert.ToString (Value (key), CultureInfo.InvariantCulture);

		[Register ("registerFunctionCallMacroCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallMacroCallback;)V", "")]
		public void registerFunctionCallMacroCallback (string customMacroName, object customMacroCallback) => macros [customMacroName] = customMacroCallback;

		[Register ("registerFunctionCallTagCallback", "(Ljava/lang/String;Lcom/google/android/gms/tagmanager/Container$FunctionCallTagCallback;)V", "")]
		public void registerFunctionCallTagCallback (string customTagName, object customTagCallback) => tags [customTagName] = customTagCallback;

		[Register ("unregisterFunctionCallMacroCallback", "(Ljava/lang/String;)V", "")]
		public void unregisterFunctionCallMacroCallback (string customMacroName) => macros.Remove (customMacroName);

		[Register ("unregisterFunctionCallTagCallback", "(Ljava/lang/String;)V", "")]
		public void unregisterFunctionCallTagCallback (string customTagName) => tags.Remove (customTagName);

		public interface FunctionCallMacroCallback {}

		public interface FunctionCallTagCallback {}
	}
}
