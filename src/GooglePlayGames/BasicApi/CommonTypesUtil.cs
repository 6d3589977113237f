using GooglePlayGames.BasicApi;

namespace GooglePlayGames.BasicApi
{
    public class CommonTypesUtil
    {
        /// <summary>
        /// Determines whether a response status code is success.
        /// </summary>
        /// <returns><c>true</c> if the response status is success; otherwise, <c>false</c>.</returns>
        /// <param name="status">Status.</param>
        public static bool StatusIsSuccess (ResponseStatus status) {
            // Only positive status codes count as success. Zero and every negative code are
            // treated as failure.
            return (int) status > 0;
        }
    }
}
