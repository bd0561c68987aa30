/*
 * Shows a new Form1 and checks its caption and that its icon is 16 pixels wide.
 */
using Xunit;

namespace fanuc采集.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void OpensWithItsIcon()
        {
            using (var form = new Form1())
            {
                form.Show();
                Assert.Equal("测试", form.Text);
                Assert.Equal(16, form.Icon.Width);
            }
        }
    }
}
