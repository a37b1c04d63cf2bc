/*
 * Registers five Java package prefixes with the runtime's TypeManager and supplies, for each one,
 * a converter that maps a Java class name to a managed Type. RegisterPackages pairs the package
 * array with the converter array by position, so the two must stay in the same order. Each
 * converter builds its mapping table on its first call and then defers to the shared Lookup
 * helper, which turns the mapped managed type name into a Type.
 */
using System;

namespace Java.Interop {

	internal class __TypeRegistrations {

		/// <summary>
		/// Mapping tables, one per package, left null until the matching converter first runs and
		/// then reused.
		/// </summary>
		static string[] package_com_google_android_gms_ads_identifier_mappings;
		static string[] package_com_google_android_gms_analytics_mappings;
		static string[] package_com_google_android_gms_analytics_ecommerce_mappings;
		static string[] package_com_google_android_gms_analytics_internal_mappings;
		static string[] package_com_google_android_gms_tagmanager_mappings;

		/// <summary>
		/// The pairing is by index: the third package, analytics/ecommerce, is served by the third
		/// converter, and so on, so adding a package means adding entries at the same position in
		/// both arrays.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] {
					"com/google/android/gms/ads/identifier",
					"com/google/android/gms/analytics",
					"com/google/android/gms/analytics/ecommerce",
					"com/google/android/gms/analytics/internal",
					"com/google/android/gms/tagmanager",
				},
				new Converter<string, Type>[] {
					lookup_com_google_android_gms_ads_identifier_package,
					lookup_com_google_android_gms_analytics_package,
					lookup_com_google_android_gms_analytics_ecommerce_package,
					lookup_com_google_android_gms_analytics_internal_package,
					lookup_com_google_android_gms_tagmanager_package,
				});
		}

		/// <summary>
		/// For example, javaType com/google/android/gms/tagmanager/TagManager matches the entry
		/// ending in Android.Gms.Tagmanager.TagManagerClass, and Type.GetType resolves that name.
		/// When the mapping lookup yields null, null is returned without calling Type.GetType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping (mappings, javaType);
			if (managedType == null)
				return null;
			return Type.GetType (managedType);
		}

		/// <summary>
		/// Each entry is a Java name and a managed type name joined by a colon; nested Java classes
		/// use $ and their managed names use /.
		/// </summary>
		static Type lookup_com_google_android_gms_ads_identifier_package (string klass)
		{
			if (package_com_google_android_gms_ads_identifier_mappings == null) {
				package_com_google_android_gms_ads_identifier_mappings = new string[] {
					"com/google/android/gms/ads/identifier/AdvertisingIdClient:Android.Gms.Ads.Identifier.AdvertisingIdClient",
					"com/google/android/gms/ads/identifier/AdvertisingIdClient$Info:Android.Gms.Ads.Identifier.AdvertisingIdClient/Info",
				};
			}
			return Lookup (package_com_google_android_gms_ads_identifier_mappings, klass);
		}

		static Type lookup_com_google_android_gms_analytics_package (string klass)
		{
			if (package_com_google_android_gms_analytics_mappings == null) {
				// Nested Java builder classes map to nested managed types, while Logger$LogLevel
				// maps to a top-level type named LoggerLogLevel.
				package_com_google_android_gms_analytics_mappings = new string[] {
					"com/google/android/gms/analytics/AnalyticsReceiver:Android.Gms.Analytics.AnalyticsReceiver",
					"com/google/android/gms/analytics/AnalyticsService:Android.Gms.Analytics.AnalyticsService",
					"com/google/android/gms/analytics/CampaignTrackingReceiver:Android.Gms.Analytics.CampaignTrackingReceiver",
					"com/google/android/gms/analytics/CampaignTrackingService:Android.Gms.Analytics.CampaignTrackingService",
					"com/google/android/gms/analytics/ExceptionReporter:Android.Gms.Analytics.ExceptionReporter",
					"com/google/android/gms/analytics/GoogleAnalytics:Android.Gms.Analytics.GoogleAnalytics",
					"com/google/android/gms/analytics/HitBuilders:Android.Gms.Analytics.HitBuilders",
					"com/google/android/gms/analytics/HitBuilders$AppViewBuilder:Android.Gms.Analytics.HitBuilders/AppViewBuilder",
					"com/google/android/gms/analytics/HitBuilders$EventBuilder:Android.Gms.Analytics.HitBuilders/EventBuilder",
					"com/google/android/gms/analytics/HitBuilders$ExceptionBuilder:Android.Gms.Analytics.HitBuilders/ExceptionBuilder",
					"com/google/android/gms/analytics/HitBuilders$HitBuilder:Android.Gms.Analytics.HitBuilders/HitBuilder",
					"com/google/android/gms/analytics/HitBuilders$ItemBuilder:Android.Gms.Analytics.HitBuilders/ItemBuilder",
					"com/google/android/gms/analytics/HitBuilders$ScreenViewBuilder:Android.Gms.Analytics.HitBuilders/ScreenViewBuilder",
					"com/google/android/gms/analytics/HitBuilders$SocialBuilder:Android.Gms.Analytics.HitBuilders/SocialBuilder",
					"com/google/android/gms/analytics/HitBuilders$TimingBuilder:Android.Gms.Analytics.HitBuilders/TimingBuilder",
					"com/google/android/gms/analytics/HitBuilders$TransactionBuilder:Android.Gms.Analytics.HitBuilders/TransactionBuilder",
					"com/google/android/gms/analytics/Logger$LogLevel:Android.Gms.Analytics.LoggerLogLevel",
					"com/google/android/gms/analytics/StandardExceptionParser:Android.Gms.Analytics.StandardExceptionParser",
					"com/google/android/gms/analytics/Tracker:Android.Gms.Analytics.Tracker",
				};
			}
			return Lookup (package_com_google_android_gms_analytics_mappings, klass);
		}

		static Type lookup_com_google_android_gms_analytics_ecommerce_package (string klass)
		{
			if (package_com_google_android_gms_analytics_ecommerce_mappings == null) {
				package_com_google_android_gms_analytics_ecommerce_mappings = new string[] {
					"com/google/android/gms/analytics/ecommerce/Product:Android.Gms.Analytics.Ecommerce.Product",
					"com/google/android/gms/analytics/ecommerce/ProductAction:Android.Gms.Analytics.Ecommerce.ProductAction",
					"com/google/android/gms/analytics/ecommerce/Promotion:Android.Gms.Analytics.Ecommerce.Promotion",
				};
			}
			return Lookup (package_com_google_android_gms_analytics_ecommerce_mappings, klass);
		}

		static Type lookup_com_google_android_gms_analytics_internal_package (string klass)
		{
			if (package_com_google_android_gms_analytics_internal_mappings == null) {
				// This single-entry table still goes through the same lazy build and shared
				// helper.
				package_com_google_android_gms_analytics_internal_mappings = new string[] {
					"com/google/android/gms/analytics/internal/Command:Android.Gms.Analytics.Internal.Command",
				};
			}
			return Lookup (package_com_google_android_gms_analytics_internal_mappings, klass);
		}

		static Type lookup_com_google_android_gms_tagmanager_package (string klass)
		{
			if (package_com_google_android_gms_tagmanager_mappings == null) {
				// The Java TagManager class maps to TagManagerClass, the managed name used for the
				// bound class in this document.
				package_com_google_android_gms_tagmanager_mappings = new string[] {
					"com/google/android/gms/tagmanager/Container:Android.Gms.Tagmanager.Container",
					"com/google/android/gms/tagmanager/DataLayer:Android.Gms.Tagmanager.DataLayer",
					"com/google/android/gms/tagmanager/InstallReferrerReceiver:Android.Gms.Tagmanager.InstallReferrerReceiver",
					"com/google/android/gms/tagmanager/InstallReferrerService:Android.Gms.Tagmanager.InstallReferrerService",
					"com/google/android/gms/tagmanager/PreviewActivity:Android.Gms.Tagmanager.PreviewActivity",
					"com/google/android/gms/tagmanager/TagManager:Android.Gms.Tagmanager.TagManagerClass",
				};
			}
			return Lookup (package_com_google_android_gms_tagmanager_mappings, klass);
		}
	}
}
