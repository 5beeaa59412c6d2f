using System;
using EnvelopeModule.Properties;
using EnvelopeModule.ViewModel;
using Xunit;

namespace ContactManager.Tests
{
    // Under Mono every settings class of the run is saved to one user.config: the tests whose code
    // saves settings run one after the other, or one reads the file half written by the other.
    [Collection("Settings saves")]
    public class EnvelopeTests : IDisposable
    {
        // The print lays the envelope out in WPF units (96 per inch) and takes the sheet they need:
        // A4 up to 29.7 x 21 cm (the limit itself included), A3 up to 41.91 x 29.7 cm, A3+ beyond.
        [Theory]
        [InlineData(220, 110, "mm", 831.496063, 415.748031, "A4")]
        [InlineData(29.7, 21.0, "cm", 1122.519685, 793.700787, "A4")]
        [InlineData(324, 229, "mm", 1224.566929, 865.511811, "A3")]
        [InlineData(17, 8, "inch", 1632, 768, "A3+")]
        public void PrintTakesTheSheetTheEnvelopeNeeds(double width, double height, string unit, double pixelWidth, double pixelHeight, string paper)
        {
            var size = new EnvelopeSize { Width = width, Height = height, Unit = unit };

            Assert.Equal(pixelWidth, size.PixelWidth, 6);
            Assert.Equal(pixelHeight, size.PixelHeight, 6);
            Assert.Equal(paper, size.PaperSize);
        }

        // What the settings panel saves, a new panel (and the print and the envelope opener, which
        // read the same settings) finds once the settings are read again; the return address is
        // kept only when it is to be saved.
        [Fact]
        public void SaveStoresTheSettingsANewPanelReads()
        {
            var panel = new EnvelopeSettingViewModel { Line3Text = "_HomeEmail", PrinterSetting = "CenterRight", ToLeftMargin = 9.5, FromRichText = @"{\rtf1 Me}" };
            panel.SaveCommand.Execute(null);
            Settings.Default.Reload();
            Assert.Equal("", Settings.Default.FromAddress);

            panel.IsFromAddSaved = true;
            panel.SaveCommand.Execute(null);
            Settings.Default.Reload();

            var again = new EnvelopeSettingViewModel();
            Assert.Equal("_HomeEmail", again.Line3Text);
            Assert.Equal("CenterRight", again.PrinterSetting);
            Assert.Equal(9.5, again.ToLeftMargin);
            Assert.True(again.IsFromAddSaved);
            Assert.Equal(@"{\rtf1 Me}", Settings.Default.FromAddress);
        }

        // The saved settings go back to their defaults.
        public void Dispose()
        {
            Settings.Default.Reset();
        }
    }
}
