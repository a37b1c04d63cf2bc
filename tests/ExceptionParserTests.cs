/*
 * Tests StandardExceptionParser's description of an exception: the simple class name of the
 * innermost cause, then the chosen stack frame of that cause as (@class:method:line), then the
 * thread name in braces. Wrapped nests the root IllegalStateException two causes deep under an
 * outer exception that carries its own app frame, which the expected results never name.
 * TaggedParser checks that calls reach a managed subclass's overrides.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Analytics;
using Java.Lang;
using Xunit;

namespace Analytics.Tests {

	/// <summary>
	/// Declared here so the root cause's simple name reads IllegalStateException; it is built with
	/// no cause and the given frames.
	/// </summary>
	public class IllegalStateException : Exception {
		public IllegalStateException (string message, params StackTraceElement[] stackTrace) : base (message, null, stackTrace) {}
	}

	// An app's parser: Play Services' getDescription (threadName, t) reaches this override, which calls its base.
	public class TaggedParser : StandardExceptionParser {
		public int PackageCalls;

		public TaggedParser (Context context, ICollection<string> additionalPackages) : base (context, additionalPackages) {}

		// A second call while the first runs would be the base call coming back here.
		public override void SetIncludedPackages (Context context, ICollection<string> additionalPackages)
		{
			if (++PackageCalls == 1)
				base.SetIncludedPackages (context, additionalPackages);
		}

		/// <summary>
		/// The "app: " prefix shows in a result only when the call reached this override.
		/// </summary>
		public override string GetDescription (Throwable cause, StackTraceElement element, string threadName) =>
			"app: " + base.GetDescription (cause, element, threadName);
	}

	public class ExceptionParserTests {

		static readonly Context App = new Context ("com.example.app");

		static StackTraceElement Frame (string type, string method, int line) => new StackTraceElement (type, method, type + ".java", line);

		static Throwable Wrapped (params StackTraceElement[] stackTrace) =>
			new Exception ("wrapper", new Exception ("middle", new IllegalStateException ("root", stackTrace)), Frame ("com.example.app.Top", "run", 1));

		[Fact]
		public void DescribesTheRootCauseAtItsBestFrame ()
		{
			var parser = new StandardExceptionParser (App, new List<string> ());
			// The java.util frame is passed over as outside the app package, and Cart, the first
			// app frame, is picked before Main.
			var t = Wrapped (Frame ("java.util.ArrayList", "get", 411), Frame ("com.example.app.Cart", "total", 42), Frame ("com.example.app.Main", "onCreate", 7));

			Assert.Equal ("IllegalStateException (@com.example.app.Cart:total:42) {main}", parser.GetDescription ("main", t));
		}

		[Fact]
		public void PicksTheFrameByTheIncludedPackages ()
		{
			var t = Wrapped (Frame ("java.util.ArrayList", "get", 411), Frame ("com.example.lib.Cache", "load", 9), Frame ("com.example.app.Main", "onCreate", 7));

			var parser = new StandardExceptionParser (null, new List<string> { "com.example.lib" });
			Assert.Equal ("IllegalStateException (@com.example.lib.Cache:load:9) {main}", parser.GetDescription ("main", t));

			// Each call replaces the packages: the app context now counts and lib no longer does,
			// so Main is the first included frame.
			parser.SetIncludedPackages (App, null);
			Assert.Equal ("com.example.app.Main", parser.GetBestStackTraceElement (parser.GetCause (t)).ClassName);

			parser.SetIncludedPackages (App, new List<string> { "com.example.lib" });
			Assert.Equal ("com.example.lib.Cache", parser.GetBestStackTraceElement (parser.GetCause (t)).ClassName);

			// When no included package matches any frame, the first frame is expected.
			parser.SetIncludedPackages (null, new List<string> { "org.other" });
			Assert.Equal ("java.util.ArrayList", parser.GetBestStackTraceElement (parser.GetCause (t)).ClassName);
		}

		[Fact]
		public void DescribesACauseWithoutStackTraceOrThreadName ()
		{
			var parser = new StandardExceptionParser (App, null);
			var t = Wrapped ();

			Assert.Null (parser.GetBestStackTraceElement (parser.GetCause (t)));
			// With neither a frame nor a thread name, only the class name remains.
			Assert.Equal ("IllegalStateException", parser.GetDescription (null, t));
		}

		[Fact]
		public void ReachesTheOverrideOfAManagedSubclass ()
		{
			var parser = new TaggedParser (App, new List<string> ());
			var t = Wrapped (Frame ("com.example.app.Cart", "total", 42), Frame ("com.example.lib.Cache", "load", 9));

			Assert.Equal ("app: IllegalStateException (@com.example.app.Cart:total:42) {main}", parser.GetDescription ("main", t));

			// A PackageCalls of 1 shows the override ran and its base call did not come back to
			// it; the next description uses the lib frame, so the base did apply the packages.
			parser.SetIncludedPackages (null, new List<string> { "com.example.lib" });
			Assert.Equal (1, parser.PackageCalls);
			Assert.Equal ("app: IllegalStateException (@com.example.lib.Cache:load:9) {main}", parser.GetDescription ("main", t));
		}
	}
}
