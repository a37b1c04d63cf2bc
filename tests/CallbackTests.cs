/*
 * Checks that managed objects implementing binding interfaces get called back, both through the
 * binding's own registration methods (macro and tag callbacks on a container, an availability
 * listener on a container holder) and directly through JNI in the way Play Services would call
 * them, for a logger and an exception parser. Each callback class records what it received, so the
 * tests can assert which calls were made and in what order.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Analytics;
using Android.Gms.Tagmanager;
using Android.Runtime;
using Java.Lang;
using Xunit;
using JavaTagManager = Com.Google.Android.Gms.Tagmanager.TagManager;

namespace Analytics.Tests {

	class Greeting : Java.Lang.Object, Container.IFunctionCallMacroCallback {
		public int Calls;
		public Java.Lang.Object GetValue (string functionName, IDictionary<string, Java.Lang.Object> parameters)
		{
			// Counted so the test can show the macro ran once, while registered, and not after it
			// was unregistered.
			Calls++;
			// With function greet and the JSON's name Ada this gives "greet: hello Ada", the value
			// the first test expects.
			return $"{functionName}: hello {parameters ["name"]}";
		}
	}

	class Purchases : Java.Lang.Object, Container.IFunctionCallTagCallback {
		public List<string> Fired = new List<string> ();
		/// <summary>
		/// Each firing adds the function name and the amount, so a firing with 3L is recorded as
		/// "purchase 3".
		/// </summary>
		public void Execute (string functionName, IDictionary<string, Java.Lang.Object> parameters) => Fired.Add ($"{functionName} {parameters ["amount"]}");
	}

	class Versions : Java.Lang.Object, IContainerHolderContainerAvailableListener {
		public List<string> Seen = new List<string> ();
		/// <summary>
		/// Reads the title through the holder inside the callback, so an entry shows the container
		/// the holder had at that moment, e.g. "1 Winter".
		/// </summary>
		public void OnContainerAvailable (IContainerHolder containerHolder, string containerVersion) =>
			Seen.Add (containerVersion + " " + containerHolder.Container.GetString ("title"));
	}

	class RecordingLogger : Java.Lang.Object, ILogger {
		public List<string> Lines = new List<string> ();
		public int LogLevel { get; set; }
		public void Error (Java.Lang.Exception exception) => Lines.Add ("error " + exception.Message);
		public void Error (string msg) => Lines.Add ("error " + msg);
		public void Info (string msg) => Lines.Add ("info " + msg);
		public void Verbose (string msg) => Lines.Add ("verbose " + msg);
		public void Warn (string msg) => Lines.Add ("warn " + msg);
	}

	class ThreadParser : Java.Lang.Object, IExceptionParser {
		public string GetDescription (string threadName, Throwable throwable) => $"{throwable.Message} on {threadName}";
	}

	public class CallbackTests {

		// Play Services calling a method of the app's object, through JNI as the Java side would.
		static object Call (IJavaObject target, string name, string signature, params JValue[] args)
		{
			IntPtr method = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (target.Handle), name, signature);
			if (signature.EndsWith ("V")) {
				JNIEnv.CallVoidMethod (target.Handle, method, args);
				return null;
			}
			return signature.EndsWith ("I") ? JNIEnv.CallIntMethod (target.Handle, method, args)
				: JNIEnv.GetString (JNIEnv.CallObjectMethod (target.Handle, method, args), JniHandleOwnership.TransferLocalRef);
		}

		[Fact]
		public void EvaluatesRegisteredMacrosOnly ()
		{
			var app = TagManagerTests.NewApp (@"{""greeting"": {""function"": ""greet"", ""name"": ""Ada""}}");
			var container = TagManagerTests.Holder (TagManagerClass.GetInstance (app).LoadContainerDefaultOnly ("GTM-MACRO", TagManagerTests.DefaultContainer)).Container;
			var greeting = new Greeting ();

			container.RegisterFunctionCallMacroCallback ("greet", greeting);
			Assert.Equal ("greet: hello Ada", container.GetString ("greeting"));

			container.UnregisterFunctionCallMacroCallback ("greet");
			// Once unregistered, the macro is expected to give an empty string without calling the
			// callback, so Calls stays at 1.
			Assert.Equal ("", container.GetString ("greeting"));
			Assert.Equal (1, greeting.Calls);
		}

		[Fact]
		public void FiresRegisteredTagsOnly ()
		{
			var app = TagManagerTests.NewApp ();
			var container = TagManagerTests.Holder (TagManagerClass.GetInstance (app).LoadContainerDefaultOnly ("GTM-TAG", TagManagerTests.DefaultContainer)).Container;
			var purchases = new Purchases ();

			container.RegisterFunctionCallTagCallback ("purchase", purchases);
			JavaTagManager.getInstance (app).FireTag ("purchase", new Dictionary<string, object> { ["amount"] = 3L });
			container.UnregisterFunctionCallTagCallback ("purchase");
			// After unregistering, the firing with 4 must not reach Purchases, leaving only the
			// first entry.
			JavaTagManager.getInstance (app).FireTag ("purchase", new Dictionary<string, object> { ["amount"] = 4L });

			Assert.Equal (new [] { "purchase 3" }, purchases.Fired);
		}

		[Fact]
		public void RefreshTellsTheListenerOfANewerVersion ()
		{
			var holder = TagManagerTests.Holder (TagManagerClass.GetInstance (TagManagerTests.NewApp ()).LoadContainerPreferNonDefault ("GTM-REFRESH", TagManagerTests.DefaultContainer));
			var versions = new Versions ();
			holder.SetContainerAvailableListener (versions);

			// Nothing is published yet, so this refresh is expected not to notify; after
			// publishing, only the first of the two later refreshes should, since the second finds
			// no newer version.
			holder.Refresh ();
			JavaTagManager.Publish ("GTM-REFRESH", @"{""title"": ""Winter""}");
			holder.Refresh ();
			holder.Refresh ();

			Assert.Equal (new [] { "1 Winter" }, versions.Seen);
			Assert.Equal ("Winter", holder.Container.GetString ("title"));
			Assert.False (holder.Container.IsDefault);
		}

		[Fact]
		public void PlayServicesCallsTheAppsLogger ()
		{
			var logger = new RecordingLogger ();

			// The Java setLogLevel and getLogLevel are expected to reach the LogLevel property, so
			// the 2 set here reads back as 2.
			Call (logger, "setLogLevel", "(I)V", new JValue (2));
			Assert.Equal (2, Call (logger, "getLogLevel", "()I"));
			Call (logger, "error", "(Ljava/lang/Exception;)V", new JValue (new Java.Lang.Exception ("disk full")));
			foreach (var level in new [] { "error", "info", "verbose", "warn" })
				Call (logger, level, "(Ljava/lang/String;)V", new JValue (JNIEnv.NewString ("hit sent")));

			Assert.Equal (new [] { "error disk full", "error hit sent", "info hit sent", "verbose hit sent", "warn hit sent" }, logger.Lines);
		}

		[Fact]
		public void PlayServicesCallsTheAppsExceptionParser ()
		{
			// Both arguments are object handles, the thread name as a Java string and the
			// Throwable, whose message and that name make "timeout on worker".
			var description = Call (new ThreadParser (), "getDescription", "(Ljava/lang/String;Ljava/lang/Throwable;)Ljava/lang/String;",
				new JValue (JNIEnv.NewString ("worker")), new JValue (new Throwable ("timeout")));

			Assert.Equal ("timeout on worker", description);
		}
	}
}
