/*
 * Checks how MultilingualMessageBoxBase builds a message. A one-item box with one custom tag is
 * refused when Show's arguments and numbered placeholders disagree. Otherwise its filled text is
 * read back through Ui, which presses OK on the modal box.
 */
using System;
using System.Windows.Forms;
using App.MultilingualString;
using App.MultilingualString.Base;
using Xunit;

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// MultilingualMessageBoxBase's placeholder rules: &lt;&lt;n&gt;&gt; numbered 0, 1, … in order,
    /// one per argument, then the custom tags.
    /// </summary>
    public class MessageBoxTests
    {
        /// <summary>
        /// Builds a box whose only item has id 1, with &lt;&lt; and &gt;&gt; as delimiters and
        /// AplName replaced by Counter.
        /// </summary>
        private static MultilingualMessageBoxBase box(string text)
        {
            return new MultilingualMessageBoxBase(
                new[] { new MultilingualMessageBoxBase.Item(1, "caption", text, MessageBoxButtons.OK, MessageBoxIcon.None) },
                "<<", ">>", new[] { new MultilingualMessageBoxBase.CustomTag("AplName", "Counter") });
        }

        [Fact]
        public void Show_RefusesArgumentsThatDoNotMatchThePlaceholders()
        {
            Assert.Throws<Exception>(() => box("<<0>> and <<1>>").Show(1, new[] { "A" }));
            Assert.Throws<Exception>(() => box("<<1>> and <<0>>").Show(1, new[] { "A", "B" }));
            Assert.Throws<Exception>(() => box("no placeholder").Show(1, new[] { "A" }));
            // Id 2 matches no item, so Show throws even without arguments.
            Assert.Throws<Exception>(() => box("x").Show(2, null));
        }

        [Fact]
        public void Show_FillsPlaceholdersInOrder_ThenTheApplicationNameTag()
        {
            using (Ui ui = new Ui())
            {
                // Posted rather than invoked, since Show blocks on the modal box until Answer
                // presses OK.
                ui.Post(() => box("<<0>> and <<1>> in <<AplName>>").Show(1, new[] { "A", "B" }));
                Assert.Equal("A and B in Counter", ui.Answer());
                ui.Post(() => MultilingualMessageBox.Show(MultilingualMessageBoxResource.ID.MessageEx_InvalidBinaryFile, new[] { "1F" }));
                Assert.Contains("1F", ui.Answer());
            }
        }
    }
}
