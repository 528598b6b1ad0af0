/*
 * Checks what loading the main form puts in its code table, control table and font lists.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TransTool.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadListsTheCodeTablesSelectsTheFirstAndFillsTheFonts()
        {
            using (Driver d = new Driver())
            {
                ComboBox tables = d.Get<ComboBox>("cmbBoxSelectDictionary");
                Assert.Equal("请选择……", tables.Items[0]);
                Assert.Contains("t2", tables.Items.Cast<string>());
                Assert.Contains("ascii", tables.Items.Cast<string>());
                // TableAtStart is read before Driver selects t2, so the load itself picks index 1,
                // the first table after the placeholder; with every .ctl removed, the control
                // table list stays at index 0.
                Assert.Equal(1, d.TableAtStart);
                Assert.Equal(0, d.Get<ComboBox>("cmbBoxSelContrDict").SelectedIndex);
                ComboBox fonts = d.Get<ComboBox>("cmbBoxSystemFonts");
                Assert.NotEmpty(fonts.Items);
                Assert.True(fonts.SelectedIndex >= 0);
            }
        }
    }
}
