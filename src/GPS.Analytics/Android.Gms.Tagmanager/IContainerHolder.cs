using System;
using Android.Runtime;

namespace Android.Gms.Tagmanager {

	[Register ("com/google/android/gms/tagmanager/ContainerHolder", "", "Android.Gms.Tagmanager.IContainerHolderInvoker")]
	public interface IContainerHolder : Android.Gms.Common.Apis.IReleasable, Android.Gms.Common.Apis.IResult, IJavaObject, IDisposable {

		Container Container {
			[Register ("getContainer", "()Lcom/google/android/gms/tagmanager/Container;", "GetGetContainerHandler:Android.Gms.Tagmanager.IContainerHolderInvoker, Xamarin.GooglePlayServices.Analytics")]
			get;
		}

		[Register ("refresh", "()V", "GetRefreshHandler:Android.Gms.Tagmanager.IContainerHolderInvoker, Xamarin.GooglePlayServices.Analytics")]
		void Refresh ();

		[Register ("setContainerAvailableListener", "(Lcom/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener;)V", "GetSetContainerAvailableListener_Lcom_google_android_gms_tagmanager_ContainerHolder_ContainerAvailableListener_Handler:Android.Gms.Tagmanager.IContainerHolderInvoker, Xamarin.GooglePlayServices.Analytics")]
		void SetContainerAvailableListener (IContainerHolderContainerAvailableListener listener);
	}

	[Register ("com/google/android/gms/tagmanager/ContainerHolder$ContainerAvailableListener", "", "Android.Gms.Tagmanager.IContainerHolderContainerAvailableListenerInvoker")]
	public interface IContainerHolderContainerAvailableListener : IJavaObject, IDisposable {

		[Register ("onContainerAvailable", "(Lcom/google/android/gms/tagmanager/ContainerHolder;Ljava/lang/String;)V", "GetOnContainerAvailable_Lcom_google_android_gms_tagmanager_ContainerHolder_Ljava_lang_String_Handler:Android.Gms.Tagmanager.IContainerHolderContainerAvailableListenerInvoker, Xamarin.GooglePlayServices.Analytics")]
		void OnContainerAvailable (IContainerHolder containerHolder, string containerVersion);
	}
}
