using System.Collections.Generic;
using App.DataManager;
using App.FormApp;
using App.FormApp.Main;
using App.StateControler.Base;

namespace App.StateControler
{
    /// <summary>
    /// The state machine of the main form: one instance of each state, the data, the device
    /// interface and the settings that the states share.
    /// </summary>
    public class FormMainController : ApplicationController<FormMainController.IDs, FormMain>
    {
        /// <summary>
        /// 状態
        /// </summary>
        public enum IDs
        {
            Idle,
            NoDevice,
            Connecting,
            Ready,
            Com,
            GetData,
            CancelGetData,
            Deleting
        }

        #region プロパティ

        /// <summary>
        /// 現在の状態
        /// </summary>
        public StateBase NowState
        {
            get { return (StateBase)this.Now; }
        }

        /// <summary>
        /// データマネージャー
        /// </summary>
        public DataMan DataMan { get; private set; }

        /// <summary>
        /// 機器インターフェース
        /// </summary>
        public Mid.DeviceIF.DeviceIF Mid { get; private set; }

        /// <summary>
        /// 設定の読み書き
        /// </summary>
        public ParamHelper ParamHelper { get; private set; }

        /// <summary>
        /// このセッションで受け付けたパスワードの種類
        /// </summary>
        public PasswordType PasswordType { get; set; }

        /// <summary>
        /// CSVファイル保存フォルダ
        /// </summary>
        public string CsvFileSaveFolder { get; set; }

        /// <summary>
        /// 接続先のポート名
        /// </summary>
        public string SelectedComName { get; set; }

        /// <summary>
        /// CSVのデータ部が最新フォーマットか
        /// </summary>
        public bool CsvFormatInTheNewer { get; set; }

        /// <summary>
        /// CSVの区切り文字
        /// </summary>
        public string CsvDelimiter { get; set; }

        /// <summary>
        /// EEPROMのエリア
        /// </summary>
        public Data.EepromArea EEPROMArea { get; set; }

        #endregion

        /// <summary>
        /// コンストラクタ。設定を読み込み、first の状態に入る。
        /// </summary>
        public FormMainController(FormMain form, IDs first)
            : base(form, new List<ApplicationState<IDs, FormMain>>
            {
                new StateIdle(form),
                new StateNoDevice(form),
                new StateConnecting(form),
                new StateReady(form),
                new StateCom(form),
                new StateGetData(form),
                new StateCancelGetData(form),
                new StateDeleting(form)
            })
        {
            this.DataMan = new DataMan();
            this.Mid = new global::Mid.DeviceIF.DeviceIF();
            this.ParamHelper = new ParamHelper(this);
            this.PasswordType = PasswordType.Non;
            this.ParamHelper.Load_BeforeFormLoad();
            this.Change(first);
        }

        /// <summary>
        /// ウィンドウの位置を保存し、機器と状態を解放する
        /// </summary>
        protected override void DisposeManagedResource()
        {
            this.ParamHelper.SaveMain();
            this.Mid.Dispose();
            base.DisposeManagedResource();
        }
    }
}
