/// <summary>
/// Holds string constants naming the binding package, where its archive is downloaded from, a
/// version and the archive's inner path.
/// </summary>
internal static class __Consts {
	public const string PackageName = "GPS Analytics";
	public const string Url = "https://dl-ssl.google.com/android/repository/google_m2repository_r19.zip";
	public const string Version = "25.0.0";
	public const string AarPath = "m2repository/com/google/android/gms/play-services-analytics/7.5.0/play-services-analytics-7.5.0.aar";
}
