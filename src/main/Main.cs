/*
 * Forwards the engine's frame callbacks to the shared form manager. Update drives the screen
 * update, LateUpdate drives the draw that follows it in the same frame, and pause notices switch
 * the manager between paused and running.
 */
namespace main
{
    using UnityEngine;
    using form;

    /// <summary>
    /// エンジンから呼ばれる起動クラス（シーンのオブジェクトに付ける）
    /// </summary>
    public class Main : MonoBehaviour
    {
        /// <summary>
        /// 毎フレームの更新
        /// </summary>
        public void Update()
        {
            FormManager.GetInstance().Update();
        }

        /// <summary>
        /// 毎フレームの描画
        /// </summary>
        public void LateUpdate()
        {
            FormManager.GetInstance().Draw();
        }

        /// <summary>
        /// アプリケーションの一時停止と再開
        /// </summary>
        /// <param name="pause">一時停止ならTRUE</param>
        public void OnApplicationPause(bool pause)
        {
            // Each call sets the state outright, so repeated false calls simply keep the manager
            // running and repeated true calls keep it paused.
            if (pause)
            {
                FormManager.GetInstance().Pause();
            }
            else
            {
                FormManager.GetInstance().Resume();
            }
        }
    }
}
