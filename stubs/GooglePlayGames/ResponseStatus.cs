// Stand-in for the Google Play Games plugin's ResponseStatus: positive codes are successes.
namespace GooglePlayGames.BasicApi {
	public enum ResponseStatus {
		Success = 1,
		InternalError = -2
	}
}
