/*
 * Checks that the export form's source file loading puts each line of a file into its own grid
 * row, empty lines included, and that the display zoom factor is 1.0.
 */
using System.IO;
using System.Windows.Forms;
using IxreZa.Export;
using Xunit;

namespace IxreZa.Tests
{
    public class StartTests
    {
        [Fact]
        public void SourceFileIsReadLineByLineWithTheDefaultEncoding()
        {
            string File = Path.GetTempFileName();
            // Written as UTF-8 with an umlaut, so the last assertion fails if the form reads the
            // bytes with another encoding.
            System.IO.File.WriteAllText(File, "Carex flava\n\nBärlauch\n", System.Text.Encoding.UTF8);
            using (FormExportAnalogListe f = new FormExportAnalogListe())
            {
                Ui.Field<TextBox>(f, "textBoxSourceFile").Text = File;
                Ui.Call(f, "SetFile", true);
                DataGridView Grid = Ui.Field<DataGridView>(f, "dataGridViewQuelle");
                Assert.Equal(3, Grid.Rows.Count);
                Assert.Equal("Carex flava", Grid[0, 0].Value);
                // The blank middle line still gives a row, holding an empty string.
                Assert.Equal("", Grid[0, 1].Value);
                Assert.Equal("Bärlauch", Grid[0, 2].Value);
            }
        }

        [Fact]
        public void DisplayZoomFactorIsOneAt96Dpi()
        {
            Assert.Equal(1.0f, FormFunctions.DisplayZoomFactor);
        }
    }
}
