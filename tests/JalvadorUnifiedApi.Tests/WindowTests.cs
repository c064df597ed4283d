using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FullFeaturesUnifiedApi_rev001;
using Xunit;

namespace JalvadorUnifiedApi.Tests
{
    public class WindowTests
    {
        internal static T Field<T>(Form1 form, string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        [Fact]
        public void LoadOffersTheFirstFiveVrsAndTableEntries()
        {
            using (var form = new Form1())
            {
                form.Show();
                Application.DoEvents();

                var vr = Field<ComboBox>(form, "cbVRIdx");
                var table = Field<ComboBox>(form, "cbTableIdx");
                Assert.Equal(new[] { "VR(0)", "VR(1)", "VR(2)", "VR(3)", "VR(4)" }, vr.Items.Cast<string>());
                Assert.Equal(new[] { "Table(0)", "Table(1)", "Table(2)", "Table(3)", "Table(4)" }, table.Items.Cast<string>());
                Assert.Equal(0, vr.SelectedIndex);
                Assert.Equal(0, table.SelectedIndex);
                form.Close();
            }
        }
    }
}
