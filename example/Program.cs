// An app's use of the binding, on the stand-in host: it describes a crash, then loads its Tag Manager container.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Gms.Analytics;
using Android.Gms.Tagmanager;
using Android.Runtime;
using Java.Lang;

class Welcome : Java.Lang.Object, Container.IFunctionCallMacroCallback {
	/// <summary>
	/// The parameters are the macro's JSON fields besides "function". A macro without a "user"
	/// field makes this indexer throw KeyNotFoundException.
	/// </summary>
	public Java.Lang.Object GetValue (string functionName, IDictionary<string, Java.Lang.Object> parameters) => $"Welcome back, {parameters ["user"]}";
}

static class Program {

	/// <summary>
	/// This is the key of the default container's JSON in the context's raw resources, and the load
	/// below looks it up again by this number.
	/// </summary>
	const int DefaultContainer = 0x7f060000;

	static void Main ()
	{
		var json = File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "default_container.json"));
		var context = new Context ("com.example.shop", new Dictionary<int, string> { [DefaultContainer] = json });

		var crash = new Java.Lang.Exception ("checkout failed", new Java.Lang.Exception ("no network",
			null, new StackTraceElement ("java.net.Socket", "connect", "Socket.java", 589), new StackTraceElement ("com.example.shop.Checkout", "pay", "Checkout.java", 42)));
		var parser = new StandardExceptionParser (context, new List<string> ());
		Console.WriteLine ("crash: " + parser.GetDescription ("main", crash));

		var manager = TagManagerClass.GetInstance (context);
		// Main publishes no GTM-SHOP version, so unless one was published elsewhere, the default
		// JSON loads and IsDefault prints true.
		var holder = manager.LoadContainerPreferNonDefault ("GTM-SHOP", DefaultContainer).Await ().JavaCast<IContainerHolder> ();
		var container = holder.Container;
		// This must come before reading "welcome": an unregistered macro yields null, which
		// GetString turns into an empty string.
		container.RegisterFunctionCallMacroCallback ("welcome", new Welcome ());
		Console.WriteLine ($"container {container.ContainerId} (default: {container.IsDefault})");
		Console.WriteLine ($"banner: {container.GetString ("banner")}, shown: {container.GetBoolean ("show_banner")}");
		Console.WriteLine ($"max items: {container.GetLong ("max_items")}, discount: {container.GetDouble ("discount")}");
		Console.WriteLine (container.GetString ("welcome"));
	}
}
