namespace bririlin.unity.form
{
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// 画面管理の基底クラス
    /// </summary>
    public class FormManagerBase
    {
        /** 画面のスタック */
        private Stack<FormBase> forms_ = new Stack<FormBase>();
        /** 一時停止中かどうか */
        private bool paused_;

        /// <summary>
        /// 目標フレームレートを設定する
        /// </summary>
        /// <param name="fps">フレームレート</param>
        public void SetTargetFps(int fps)
        {
            Application.targetFrameRate = fps;
        }

        /// <summary>
        /// 画面を一番上に積む
        /// </summary>
        /// <param name="form">画面</param>
        public void PushForm(FormBase form)
        {
            forms_.Push(form);
        }

        /// <summary>
        /// 一番上の画面を返す
        /// </summary>
        /// <returns>一番上の画面</returns>
        public FormBase GetTopForm()
        {
            return forms_.Peek();
        }

        /// <summary>
        /// 1フレーム分の更新（一時停止中は何もしない）
        /// </summary>
        public void Update()
        {
            if (paused_)
            {
                return;
            }
            PreUpdate();
            GetTopForm().Update();
            Updated();
        }

        /// <summary>
        /// 1フレーム分の描画
        /// </summary>
        public void Draw()
        {
            PreDraw();
            GetTopForm().Draw();
            Drawn();
        }

        /// <summary>
        /// 一時停止する
        /// </summary>
        public void Pause()
        {
            paused_ = true;
        }

        /// <summary>
        /// 一時停止から再開する
        /// </summary>
        public virtual void Resume()
        {
            paused_ = false;
        }

        /// <summary>
        /// 画面の更新前に呼ばれる
        /// </summary>
        protected virtual void PreUpdate()
        {
        }

        /// <summary>
        /// 画面の更新後に呼ばれる
        /// </summary>
        protected virtual void Updated()
        {
        }

        /// <summary>
        /// 画面の描画前に呼ばれる
        /// </summary>
        protected virtual void PreDraw()
        {
        }

        /// <summary>
        /// 画面の描画後に呼ばれる
        /// </summary>
        protected virtual void Drawn()
        {
        }
    }
}
