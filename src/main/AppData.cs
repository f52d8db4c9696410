/*
 * Holds one shared AppData that is created on the first GetInstance call and returned unchanged on
 * every later call, since nothing here resets it.
 */
namespace main
{
    /// <summary>
    /// アプリケーション共有データ
    /// </summary>
    public class AppData
    {
        private static AppData instance_ = null;

        /// <summary>
        /// インスタンスを返す
        /// </summary>
        /// <returns>インスタンス</returns>
        public static AppData GetInstance()
        {
            if (instance_ == null)
            {
                instance_ = new AppData();
            }
            return instance_;
        }
    }
}
