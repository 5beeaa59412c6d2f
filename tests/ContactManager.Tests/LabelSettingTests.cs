using System;
using System.Drawing;
using LabelSettingModule.ViewModel;
using LabelSettingServiceModule;
using Xunit;

namespace ContactManager.Tests
{
    public class LabelSettingTests : IDisposable
    {
        // What the settings screen writes for a sheet is what LanridexLabel (and the print) reads
        // for it: A4ST21 is one of the sheets whose settings class was missing, "Avery" the key
        // every Avery sheet shares.
        [Theory]
        [InlineData("A4ST21")]
        [InlineData("Avery")]
        public void ServiceWritesTheSheetSettingsTheReadersRead(string sheet)
        {
            var service = new LabelSettingService();
            var colour = Color.FromArgb(10, 20, 30);
            service.ChangeLabelAlignment(sheet, "BottomRight");
            service.ChangeTextDirection(sheet, "BottomToTopLeftToRight");
            service.TopMargin(sheet, "2.5");
            service.Line3FontColorSetting(sheet, new Font(FontFamily.GenericSerif, 13f, FontStyle.Italic), colour);

            Assert.Equal("BottomRight", LanridexLabel.GetAlignment(sheet));
            Assert.Equal("BottomToTopLeftToRight", LanridexLabel.GetTextDirection(sheet));
            Assert.Equal("2.5", LanridexLabel.GetTopMargin(sheet));
            Font font = LanridexLabel.Line3Font(sheet);
            Assert.Equal(13f, font.Size);
            Assert.Equal("Italic", LanridexLabel.Line3FontStyle(sheet));
            Assert.Equal(colour, sheet == "Avery" ? AverySettings.Default.Line3Color : A4ST21Settings.Default.Line3Color);
        }

        // The values written above are not saved; later tests see the stored settings again.
        public void Dispose()
        {
            A4ST21Settings.Default.Reload();
            AverySettings.Default.Reload();
        }
    }
}
