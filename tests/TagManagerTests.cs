/*
 * Tests the Tag Manager binding against an app Context whose resource DefaultContainer holds the
 * default container JSON, while JavaTagManager.Publish makes a container available by id. Holder
 * awaits a pending load and casts its result to IContainerHolder; the other test classes reuse
 * NewApp, Holder and DefaultContainer.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Gms.Tagmanager;
using Android.OS;
using Android.Runtime;
using Xunit;
using JavaTagManager = Com.Google.Android.Gms.Tagmanager.TagManager;

namespace Analytics.Tests {

	public class TagManagerTests {

		internal const int DefaultContainer = 0x7f060000;

		/// <summary>
		/// The default JSON holds one value of each kind read back (string, boolean, long and
		/// double); CallbackTests passes its own JSON instead.
		/// </summary>
		internal static Context NewApp (string json = @"{""title"": ""Shop"", ""sale"": true, ""items"": 12, ""ratio"": 0.25}") =>
			new Context ("com.example.app", new Dictionary<int, string> { [DefaultContainer] = json });

		internal static IContainerHolder Holder (IPendingResult pending) => pending.Await ().JavaCast<IContainerHolder> ();

		[Fact]
		public void LoadsAContainerByEachStrategy ()
		{
			var app = NewApp ();
			var manager = TagManagerClass.GetInstance (app);
			var handler = new Handler ();
			// Every published value differs from its default, so each assertion shows which
			// container was read.
			JavaTagManager.Publish ("GTM-LOAD", @"{""title"": ""Sale"", ""sale"": false, ""items"": 3, ""ratio"": 0.5}");

			// The flag says whether a strategy should give the published container: DefaultOnly
			// never does, while PreferFresh and PreferNonDefault do, each with and without a
			// Handler.
			var loads = new (IPendingResult pending, bool published)[] {
				(manager.LoadContainerDefaultOnly ("GTM-LOAD", DefaultContainer), false),
				(manager.LoadContainerDefaultOnly ("GTM-LOAD", DefaultContainer, handler), false),
				(manager.LoadContainerPreferFresh ("GTM-LOAD", DefaultContainer), true),
				(manager.LoadContainerPreferFresh ("GTM-LOAD", DefaultContainer, handler), true),
				(manager.LoadContainerPreferNonDefault ("GTM-LOAD", DefaultContainer), true),
				(manager.LoadContainerPreferNonDefault ("GTM-LOAD", DefaultContainer, handler), true),
			};
			foreach (var (pending, published) in loads) {
				var container = Holder (pending).Container;
				Assert.Equal ("GTM-LOAD", container.ContainerId);
				Assert.Equal (!published, container.IsDefault);
				Assert.Equal (published, container.LastRefreshTime > 0);
				Assert.Equal (published ? "Sale" : "Shop", container.GetString ("title"));
				Assert.Equal (!published, container.GetBoolean ("sale"));
				Assert.Equal (published ? 3 : 12, container.GetLong ("items"));
				Assert.Equal (published ? 0.5 : 0.25, container.GetDouble ("ratio"));
			}
		}

		[Fact]
		public void ReachesTheJavaTagManager ()
		{
			var app = NewApp ();
			var manager = TagManagerClass.GetInstance (app);

			Assert.Same (manager, TagManagerClass.GetInstance (app));
			Assert.Same (manager.DataLayer, manager.DataLayer);
			manager.Dispatch ();
			manager.SetVerboseLoggingEnabled (true);
			Assert.Equal (1, JavaTagManager.getInstance (app).Dispatches);
			Assert.True (JavaTagManager.getInstance (app).VerboseLoggingEnabled);
		}

		[Fact]
		public void GivesAJavaContainerItsManagedType ()
		{
			var holder = Holder (TagManagerClass.GetInstance (NewApp ()).LoadContainerDefaultOnly ("GTM-MAP", DefaultContainer));
			IntPtr getContainer = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (holder.Handle), "getContainer", "()Lcom/google/android/gms/tagmanager/Container;");

			// The raw handle from JNI is turned back into a peer; asking for Java.Lang.Object is
			// expected to still give a Container, the type mapped to the Java class.
			var container = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (holder.Handle, getContainer), JniHandleOwnership.TransferLocalRef);

			Assert.Equal ("GTM-MAP", Assert.IsType<Container> (container).ContainerId);
		}

		[Fact]
		public void FallsBackToDefaultsWhereNothingIsThere ()
		{
			var manager = TagManagerClass.GetInstance (NewApp ());
			// GTM-UNPUBLISHED has nothing published, so even PreferFresh gives the default
			// container.
			var container = Holder (manager.LoadContainerPreferFresh ("GTM-UNPUBLISHED", DefaultContainer)).Container;

			Assert.True (container.IsDefault);
			Assert.Equal ("", container.GetString ("missing"));
			Assert.False (container.GetBoolean ("missing"));
			Assert.Equal (0, container.GetLong ("missing"));
			Assert.Equal (0, container.GetDouble ("missing"));
			// A Container is not a container holder, so this cast is expected to throw.
			Assert.Throws<InvalidCastException> (() => container.JavaCast<IContainerHolder> ());
		}
	}
}
