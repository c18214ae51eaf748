/// <summary>
/// How far the version offered by the update source is ahead of the running one.
/// kVD_NoAvailableAnswer, the first and 0, also stands for no answer at all.
/// </summary>
public enum ke_VersionDiffer
{
	kVD_NoAvailableAnswer = 0,
	kVD_Major,
	kVD_Minor,
	kVD_Build,
	kVD_Revision
}

public class Errors
{
	// 0 matches kVD_NoAvailableAnswer, so a version check that compares with lOk means "no newer version".
	public const long lOk = 0;
}
