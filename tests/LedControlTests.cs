/*
 * Renders the lamp controls of the LedControl library on a shown form. It samples one pixel of a
 * named private child control to check that LedButton states give the expected colours and that
 * clicks on FlashLed's button toggle its state, lamp and button text.
 */
using System.Drawing;
using System.Windows.Forms;
using LedControl;
using Xunit;

namespace Conf_TestTool_ToMaster.Tests
{
    public class LedControlTests
    {
        /// <summary>
        /// Draws the private child field named lamp into a bitmap of the child's own size and
        /// returns the pixel at (10, 10), so the child must be at least 11 pixels wide and high.
        /// </summary>
        static Color Lamp(Control owner, string lamp)
        {
            Control c = Ui.Get<Control>(owner, lamp);
            var bmp = new Bitmap(c.Width, c.Height);
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp.GetPixel(10, 10);
        }

        [Fact]
        public void LedButtonStateSetsTheLampColourAndFlashLedClickToggles()
        {
            Ui.Run(() =>
            {
                var form = new Form();
                var led = new LedButton();
                var flash = new FlashLed();
                form.Controls.Add(led);
                form.Controls.Add(flash);
                form.Show();
                // All three states are set on the same control in turn, so each colour must
                // replace the one drawn before it.
                foreach (var expected in new[] { new { State = 1, Colour = Color.Blue }, new { State = 15, Colour = Color.Red }, new { State = 2, Colour = Color.Yellow } })
                {
                    led.ButtonState = expected.State;
                    led.LedReflesh();
                    Assert.Equal(expected.Colour.ToArgb(), Lamp(led, "myLed").ToArgb());
                }
                // Two clicks take the state from 1 back to 0, and the button text must differ
                // between the two states.
                Ui.Click(flash, "btnCyclick");
                Assert.Equal(1, flash.ButtonState);
                Assert.Equal(Color.Blue.ToArgb(), Lamp(flash, "myButton").ToArgb());
                string on = Ui.Get<Button>(flash, "btnCyclick").Text;
                Ui.Click(flash, "btnCyclick");
                Assert.Equal(0, flash.ButtonState);
                Assert.NotEqual(on, Ui.Get<Button>(flash, "btnCyclick").Text);
                form.Close();
            });
        }
    }
}
