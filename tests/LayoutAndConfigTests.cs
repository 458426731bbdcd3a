using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DirectsellTradeView.Library;
using Xunit;

namespace DirectsellTradeView.Tests
{
    [Collection("App")]
    public class LayoutAndConfigTests
    {
        private readonly AppFixture app;

        public LayoutAndConfigTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void TheLayoutXmlSizesTheMainWindowsControls()
        {
            // <add key="btnSet" value="1214,4,60,24"/> in DirectsellControlConfigAll.xml
            Assert.Equal(new Rectangle(1214, 4, 60, 24), FormStyleConfig.controlStyleDic["DirectsellTrade"]["btnSet"]);
            Assert.Equal(new Size(60, 24), app.Invoke(() => AppFixture.Field<Control>(app.Form, "btnSet").Size));
        }

        [Fact]
        public void SubControlsArePlacedByNameWithXAndWidthScaled()
        {
            Panel parent = new Panel();
            Panel inner = new Panel();
            Label named = new Label { Name = "lbNamed", Location = new Point(1, 1), Size = new Size(5, 5) };
            Label other = new Label { Name = "lbOther", Location = new Point(2, 2), Size = new Size(6, 6) };
            inner.Controls.Add(named);
            parent.Controls.Add(inner);
            parent.Controls.Add(other);
            // Only X and width are scaled by 1.5, giving 10→15 and 100→150; Y 5 and height 20
            // stay. The label is found by name inside the nested panel.
            FormStyleConfig.SetSubControlSize(parent, new Dictionary<string, Rectangle> { { "lbNamed", new Rectangle(10, 5, 100, 20) } }, 1.5f);
            Assert.Equal(new Rectangle(15, 5, 150, 20), named.Bounds);
            // A control with no entry in the dictionary keeps its bounds.
            Assert.Equal(new Rectangle(2, 2, 6, 6), other.Bounds);
        }

        [Fact]
        public void TheTradeConfigIsReadInSecondsAtStart()
        {
            Assert.Equal(5000, Config.RefreshTime);
            Assert.Equal("1", Config.modlueNO);
        }
    }
}
