/*
 * Checks the setting classes through stub setter and getter lambdas. IsValid(true) judges the
 * stored value, and a failure leaves Value at the default without writing to the store until
 * SaveDB.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Setting;
using Xunit;

namespace BacteriaCounter.Tests
{
    /// <summary>
    /// The setting validators: a stored value that fails falls back to its default.
    /// </summary>
    public class ParamTests
    {
        [Fact]
        public void ParamNumeric_RangeIsInclusive_AndACustomValidatorReplacesIt()
        {
            int stored = 11;
            ParamNumeric ranged = new ParamNumeric("n", 0, 10, 5, v => { stored = v; }, () => stored);
            Assert.True(ranged.IsValid(10));
            Assert.True(ranged.IsValid(0));
            // The stored 11 is above the maximum 10, so the check fails and Value holds the
            // default 5.
            Assert.False(ranged.IsValid(true));
            Assert.Equal(5, ranged.Value);

            // The even-number validator overrides the 0 to 0 range: 70000 passes and 3 fails.
            ParamNumeric custom = new ParamNumeric("c", 0, 0, 0, v => { }, () => 70000, v => v % 2 == 0);
            Assert.True(custom.IsValid(true));
            Assert.Equal(70000, custom.Value);
            Assert.False(custom.IsValid(3));
        }

        [Fact]
        public void ParamString_InvalidStoredValue_TakesTheDefault_AndSaveWritesBack()
        {
            string stored = "";
            ParamString folder = new ParamString("f", "/home", v => { stored = v; }, () => stored, v => !string.IsNullOrEmpty(v));
            Assert.False(folder.IsValid(true));
            Assert.Equal("/home", folder.Value);
            // The check itself does not write the fallback back to the store.
            Assert.Equal("", stored);
            folder.SaveDB();
            Assert.Equal("/home", stored);
        }

        [Fact]
        public void ParamBounds_PointSizeAndWindowState_RejectOutsideValues()
        {
            ParamPoint point = new ParamPoint("p", new Point(0, 0), new Point(10, 10), Point.Empty, v => { }, () => Point.Empty);
            Assert.True(point.IsValid(new Point(10, 0)));
            // Each coordinate is bounded: Y 11 fails here and X -1 fails next, while 10 at the
            // edge passes.
            Assert.False(point.IsValid(new Point(5, 11)));
            Assert.False(point.IsValid(new Point(-1, 5)));

            ParamSize size = new ParamSize("s", new Size(1, 1), new Size(5, 5), new Size(1, 1), v => { }, () => new Size(1, 1));
            Assert.False(size.IsValid(new Size(6, 1)));
            // Height 0 is under the minimum height 1.
            Assert.False(size.IsValid(new Size(1, 0)));

            // 7 is not a defined FormWindowState, so the stored value fails and Normal is used.
            ParamFormWindowState state = new ParamFormWindowState("w", FormWindowState.Normal, v => { }, () => (FormWindowState)7);
            Assert.False(state.IsValid(true));
            Assert.Equal(FormWindowState.Normal, state.Value);
            Assert.True(state.IsValid(FormWindowState.Maximized));
        }
    }
}
