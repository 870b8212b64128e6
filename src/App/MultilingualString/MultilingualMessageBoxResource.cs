/*
 * Defines the message catalogue: an ID enum, one Item per ID with caption, text, buttons and icon,
 * a custom tag that stands for the application name, and the "<<" and ">>" tag delimiters. These
 * static members have the types that MultilingualMessageBoxBase's constructor takes. Captions fall
 * into two groups: the application name for notices and warnings, and MessageEx_Title_Checked for
 * Yes/No confirmations. The icon shows the kind of message: Asterisk for information, Exclamation
 * for warnings, Question for confirmations and Error for the one fatal entry.
 */
using System.Windows.Forms;
using BacteriaCounter.App.MultilingualString.Resources;
using App.MultilingualString.Base;

namespace App.MultilingualString
{
    public class MultilingualMessageBoxResource
    {
        /// <summary>
        /// Values start at 0 and rise by one in declaration order. Lookup uses the ID stored in
        /// each Item, not its array position, so a new value needs a matching Item or Show throws.
        /// </summary>
        public enum ID
        {
            /// <summary>
            /// Informational entries like this one use the application name as caption, OK only and
            /// the Asterisk icon.
            /// </summary>
            MessageEx_FileSaved = 0, //ファイルを保存しました。
            MessageEx_CancelProcessing,  //処理を中止しました▽
            MessageEx_ProcessingCompleted,  //処理が完了しました。
            MessageEx_SettingCompleted,  //設定が完了しました。
            MessageEx_NoDataInDevice,  //検査データがありません
            MessageEx_NoSelectedDateIndex,  //検査指定日が指定されていません
            /// <summary>
            /// This confirmation uses MessageEx_Title_Checked as caption, Yes and No buttons and
            /// the Question icon, so the returned DialogResult tells Yes from No.
            /// </summary>
            MessageEx_ConfirmDeleteAllDeviceData,  //過去6か月を超える検査データ、検査結果・トレンド再評価、トレンドC値ログを削除を実行します。  よろしいですか？
            /// <summary>
            /// This warning, like most entries from here on, uses the application name as caption,
            /// OK only and the Exclamation icon.
            /// </summary>
            MessageEx_AlreadyRunning,   //すでに起動中です
            MessageEx_OSVersion,  //この耐圧試験機ユーティリティは Windows7 以上で動作いたします。
            MessageEx_NET45,  //この耐圧試験機ユーティリティは .NET Framework 4.5 が必要です。
            MessageEx_FailSave,   //保存に失敗しました。
            MessageEx_FailConnectionWithProcessing,  //処理中のため通信できませんでした。時間をあけて、再度実行してください
            MessageEx_FailStartConnection,  //<<通信方法>> との接続に失敗しました。
            MessageEx_FailOpenFileBecauseOfNoApplication,  //アプリケーションが見つからない為、<<拡張子>>のファイルを開くことができません。
            /// <summary>
            /// The only entry with the Error icon.
            /// </summary>
            MessageEx_Fatal,  //ソフトウェアエラーが発生しました。
            MessageEx_ConfirmUpdateAdjustmentValue, //調整値を初期化します。よろしいですか？
            MessageEx_ConfirmUpdateManufacturingSetting,  //基本パラメータを初期化します。よろしいですか？
            MessageEx_ConfirmClearData, //検査データをクリアします。よろしいですか？
            MessageEx_ConfirmClearAccumulatedInspectionDataNum,  //検査データ番号もクリアします。よろしいですか？
            MessageEx_ConfirmInitializeDeviceSetting,  //耐圧試験機の設定情報を初期化します。よろしいですか？
            MessageEx_ConfirmWriteEEPROM,  //不揮発性メモリに書き込みます。よろしいですか？
            /// <summary>
            /// Despite its name, this entry is a warning with OK only and the application name as
            /// caption, not a Yes/No question.
            /// </summary>
            MessageEx_ConfirmInvalidParam,  //有効でない値が入力されています。再度入力を行ってください。
            MessageEx_FailToReadFile,  //ファイルの読み込みに失敗しました。
            MessageEx_InvalidBinaryFile,  //設定情報を初期化する為、破損したバイナリファイルは削除しました。
            /// <summary>
            /// The last value is 24, so there are 25 IDs, matching the 25 Items below.
            /// </summary>
            MessageEx_InvalidPassword  //パスワードが一致していません。
        }



        /// <summary>
        /// One entry per ID value, written in enum order, though lookup only needs matching IDs.
        /// Each Item keeps the strings read from MultilingualStrings when this static initializer
        /// runs, the first time the class is used, so later changes to what those properties return
        /// are not seen.
        /// </summary>
        public static MultilingualMessageBoxBase.Item[] Items =
        {
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_FileSaved, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_FileSaved, MessageBoxButtons.OK, MessageBoxIcon.Asterisk),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_CancelProcessing, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_CancelProcessing, MessageBoxButtons.OK, MessageBoxIcon.Asterisk),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ProcessingCompleted, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_ProcessingCompleted, MessageBoxButtons.OK, MessageBoxIcon.Asterisk),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_SettingCompleted, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_SettingCompleted, MessageBoxButtons.OK, MessageBoxIcon.Asterisk),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_NoDataInDevice, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_NoDataInDevice, MessageBoxButtons.OK, MessageBoxIcon.Asterisk),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_NoSelectedDateIndex, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_NoSelectedDateIndex, MessageBoxButtons.OK, MessageBoxIcon.Asterisk),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ConfirmDeleteAllDeviceData, MultilingualStrings.MessageEx_Title_Checked, MultilingualStrings.MessageEx_ConfirmDeleteAllDeviceData, MessageBoxButtons.YesNo, MessageBoxIcon.Question),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_AlreadyRunning, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_AlreadyRunning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_OSVersion, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_OSVersion, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_NET45, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_NET45, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_FailSave, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_FailSave, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_FailConnectionWithProcessing, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_FailConnectionWithProcessing, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_FailStartConnection, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_FailStartConnection, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_FailOpenFileBecauseOfNoApplication, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_FailOpenFileBecauseOfNoApplication, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_Fatal, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_Fatal, MessageBoxButtons.OK, MessageBoxIcon.Error),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ConfirmUpdateAdjustmentValue, MultilingualStrings.MessageEx_Title_Checked, MultilingualStrings.MessageEx_ConfirmUpdateAdjustmentValue, MessageBoxButtons.YesNo, MessageBoxIcon.Question),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ConfirmUpdateManufacturingSetting, MultilingualStrings.MessageEx_Title_Checked, MultilingualStrings.MessageEx_ConfirmUpdateManufacturingSetting, MessageBoxButtons.YesNo, MessageBoxIcon.Question),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ConfirmClearData, MultilingualStrings.MessageEx_Title_Checked, MultilingualStrings.MessageEx_ConfirmClearData, MessageBoxButtons.YesNo, MessageBoxIcon.Question),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ConfirmClearAccumulatedInspectionDataNum, MultilingualStrings.MessageEx_Title_Checked, MultilingualStrings.MessageEx_ConfirmClearAccumulatedInspectionDataNum, MessageBoxButtons.YesNo, MessageBoxIcon.Question),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ConfirmInitializeDeviceSetting, MultilingualStrings.MessageEx_Title_Checked, MultilingualStrings.MessageEx_ConfirmInitializeDeviceSetting, MessageBoxButtons.YesNo, MessageBoxIcon.Question),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ConfirmWriteEEPROM, MultilingualStrings.MessageEx_Title_Checked, MultilingualStrings.MessageEx_ConfirmWriteEEPROM, MessageBoxButtons.YesNo, MessageBoxIcon.Question),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_ConfirmInvalidParam, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_ConfirmInvalidParam, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_FailToReadFile, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_FailToReadFile, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_InvalidBinaryFile, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_InvalidBinaryFile, MessageBoxButtons.OK, MessageBoxIcon.Exclamation),
            new MultilingualMessageBoxBase.Item((int)ID.MessageEx_InvalidPassword, MultilingualStrings.Common_ApplicationName, MultilingualStrings.MessageEx_InvalidPassword, MessageBoxButtons.OK, MessageBoxIcon.Exclamation)
        };

        /// <summary>
        /// "&lt;&lt;AplName&gt;&gt;" anywhere in a message is replaced by the application name once
        /// wrapped in the delimiters below. Like the Items strings, the name is read once here.
        /// </summary>
        public static MultilingualMessageBoxBase.CustomTag[] CustomTags =
        {
            new MultilingualMessageBoxBase.CustomTag("AplName", MultilingualStrings.Common_ApplicationName)
        };

        /// <summary>
        /// These become regex text around the tag inner, and "&lt;&lt;" and "&gt;&gt;" match
        /// literally, so numbered placeholders look like "&lt;&lt;0&gt;&gt;".
        /// </summary>
        public static string RegexTag_Open = "<<";
        public static string RegexTag_Close = ">>";
    }
}
