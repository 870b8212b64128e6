/*
 * Shows localized message boxes chosen by integer ID, filling numbered placeholders from caller
 * arguments and then named tags with fixed text. The outer instance holds the Item list. Its
 * constructor sets the tag delimiters and hands one shared CustomTag list to every Item. Show(id)
 * finds the first Item with that ID and calls Item.Show, which runs ReplaceArgs and then
 * ReplaceCustomTags. The delimiters are static fields, so all instances and items use whichever
 * values the last constructor set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace App.MultilingualString.Base
{
    public class MultilingualMessageBoxBase
    {
        /// <summary>
        /// A named tag: every occurrence of TagInner wrapped in the current delimiters is replaced
        /// by ReplaceText.
        /// </summary>
        public class CustomTag
        {
            public string TagInner;
            public string ReplaceText;

            public CustomTag(string tagInner, string replaceText)
            {
                TagInner = tagInner;
                ReplaceText = replaceText;
            }

            /// <summary>
            /// Built on each read, so it follows later changes to the static delimiters; e.g.
            /// "&lt;&lt;" and "&gt;&gt;" around "AplName" give "&lt;&lt;AplName&gt;&gt;", which is
            /// used as a regex pattern.
            /// </summary>
            public string RegexTag { get { return WearTag(TagInner); } }
        }

        public class Item
        {
            #region "フィールド"
            private int Id;
            private string Caption;//タイトル
            private string Text;//メッセージ
            private MessageBoxButtons Buttons;
            private MessageBoxIcon Icon;

            /// <summary>
            /// Null until the outer constructor assigns the shared list; while null,
            /// ReplaceCustomTags returns the text unchanged.
            /// </summary>
            private List<CustomTag> m_CustomTags;

            private string RegexInner_Args { get { return s_RegexInner_Args; } }
            /// <summary>
            /// With delimiters "&lt;&lt;" and "&gt;&gt;" this is "&lt;&lt;[0-9]+&gt;&gt;", which
            /// matches placeholders such as "&lt;&lt;0&gt;&gt;".
            /// </summary>
            private string RegexTag_Args { get { return WearTag(s_RegexInner_Args);  } }
            #endregion

            #region "プロパティ"
            public int ID { get { return Id; } }

            public List<CustomTag> CustomTags { set { m_CustomTags = value; } }
            #endregion

            #region "M:コンストラクタ"
            public Item(int id, string caption, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                Id = id;
                Caption = caption;
                Text = text;
                Buttons = buttons;
                Icon = icon;
            }
            #endregion

            #region "IDの一致判定"
            public bool IsMatch(int id)
            {
                return (Id == id);
            }
            #endregion

            #region "メッセージ表示"
            /// <summary>
            /// Shows Text untouched: neither arguments nor custom tags are substituted on this
            /// path.
            /// </summary>
            public System.Windows.Forms.DialogResult Show()
            {
                return MessageBox.Show(Text, Caption, Buttons, Icon);
            }

            public System.Windows.Forms.DialogResult Show(string[] args)
            {
                return Show(null, args);
            }

            public System.Windows.Forms.DialogResult Show(IWin32Window owner,string[] args) 
            {
                string message = Text;
                message = ReplaceArgs(message,args);
                message = ReplaceCustomTags(message);
                return MessageBox.Show(owner, message, Caption, Buttons, Icon);
            }
            #endregion

            #region "パラメータの置き換えを行う"
            /// <summary>
            /// Placeholders must appear in text order as &lt;&lt;0&gt;&gt;, &lt;&lt;1&gt;&gt;, ...
            /// with exactly one per argument; e.g. "&lt;&lt;0&gt;&gt; of &lt;&lt;1&gt;&gt;" with
            /// {"3","5"} gives "3 of 5", while "&lt;&lt;1&gt;&gt; &lt;&lt;0&gt;&gt;" throws. Null
            /// or empty args leave the text, placeholders included, unchanged.
            /// </summary>
            private string ReplaceArgs(string text, string[] args)
            {
                if (args == null) { return text; }
                if (args.Length == 0) { return text; }

                string result = text;

                List<int> indexes = new List<int>();

                //置き換え文字の並びを取得する
                foreach (string inner in CollectTagInnerStrings(text, RegexTag_Args, RegexInner_Args))
                {
                    // A digit run too large for an int makes Convert.ToInt32 throw.
                    indexes.Add(Convert.ToInt32(inner));
                }

                //Parameterの指定文字の個数はあってるか
                if (indexes.Count != args.Length) { throw new Exception("引数が間違っている"); }

                //Parameterの指定文字の並びが正しいか
                for (int i = 0; i < indexes.Count; ++i)
                {
                    if (i != indexes[i]) { throw new Exception("文字列指定が間違っている2"); }
                }

                //置き換えを行う
                Regex Regex_Tag = new Regex(RegexTag_Args);
                foreach (int i in indexes)
                {
                    // Replaces only the first remaining placeholder each time, so after the order
                    // check above, arg i fills the i-th placeholder. A "$" in the argument is
                    // doubled so that it is shown as it is, not read as a substitution.
                    result = Regex_Tag.Replace(result, args[i].Replace("$", "$$"), 1);
                }

                return result;
            }

            private string ReplaceCustomTags(string text) 
            {
                if (m_CustomTags == null) { return text; }
                if (m_CustomTags.Count == 0) { return text; }

                string result = text;

                // Each tag replaces all of its occurrences. This runs after ReplaceArgs, so tag
                // text that arrives inside an argument value is replaced too.
                foreach (CustomTag t in m_CustomTags) 
                { 
                    Regex Regex_Tag = new Regex(t.RegexTag);
                    result = Regex_Tag.Replace(result, t.ReplaceText);
                }

                return result;
            }
            #endregion

            #region "タグの中身を探し出して配列に"
            /// <summary>
            /// Returns the inner part of each tag match in order of appearance, e.g. "0" and "1"
            /// from "&lt;&lt;0&gt;&gt; of &lt;&lt;1&gt;&gt;".
            /// </summary>
            private static List<string> CollectTagInnerStrings(string text, string regexTag, string regexInner)
            {
                List<string> result = new List<string>();

                Regex Regex_Inner = new Regex(regexInner);
                Regex Regex_Tag = new Regex(regexTag);

                foreach (Match mTag in Regex_Tag.Matches(text))
                {
                    Match mNum = Regex_Inner.Match(mTag.Value);
                    if (mNum.Success)
                    {
                        result.Add(mNum.Value);
                    }
                }

                return result;
            }
            #endregion
        }

        #region "Properties"
        /// <summary>
        /// Static, so every instance shares it. It stays empty until a constructor supplies a
        /// non-null value, and each Item reads it at call time.
        /// </summary>
        private static string s_RegexTag_Open = string.Empty;
        private static string s_RegexTag_Close = string.Empty;
        private static string s_RegexInner_Args = @"[0-9]+";

        private List<Item> m_Items = new List<Item>();
        /// <summary>
        /// Write-only; a list assigned here skips the constructor step that gives each Item the
        /// custom tags.
        /// </summary>
        public List<Item> Items
        {
            set { m_Items = value; }
        }
       
        private List<CustomTag> m_CustomTags = new List<CustomTag>();
        #endregion

        #region "2重カッコの作成"
        private static string WearTag(string inner)
        {
            return (s_RegexTag_Open + inner + s_RegexTag_Close);
        }
        #endregion

        /// <summary>
        /// items must not be null. Null delimiters keep the current static values, and null
        /// customTags leave every item without tag replacement.
        /// </summary>
        public MultilingualMessageBoxBase(Item[] items, string regexTag_Open, string regexTag_Close, CustomTag[] customTags)
        {
            if (items == null) { throw new Exception("MultilingualStringMessageBoxBase:Itemsなし"); }

            m_Items.AddRange(items);

            if (regexTag_Open != null) { s_RegexTag_Open = regexTag_Open; }
            if (regexTag_Close != null) { s_RegexTag_Close = regexTag_Close; }

            if (customTags != null) 
            { 
                m_CustomTags.AddRange(customTags);
                foreach (Item item in m_Items)
                {
                    item.CustomTags = m_CustomTags;
                }

            }
        }

        #region "メッセージボックスの表示"
        /// <summary>
        /// Unlike Item.Show(), this path runs the substitutions; with null args only the custom
        /// tags are replaced.
        /// </summary>
        public DialogResult Show(int id)
        {
            return Show(id, null);
        }

        public DialogResult Show(int id, string[] args)
        {
            return Show(null,id, args);
        }

        public DialogResult Show(System.Windows.Forms.IWin32Window owner, int id, string[] args)
        {
            // When IDs are duplicated, the first matching item in list order wins.
            Item item = m_Items.Find(delegate(Item candidate)
            {
                return candidate.IsMatch(id);
            });
            // An unknown ID throws instead of returning a DialogResult.
            if (item == null) { throw new Exception("MultilingualMessageBoxBase:IDなし"); }


            return item.Show(owner,args);
        }
        #endregion
    }
}
