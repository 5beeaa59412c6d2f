using System.Windows.Controls;

namespace Infrastructure
{
    /// <summary>
    /// The rich text box the e-mail views place in XAML as infra:RichTextBoxCustom.
    /// </summary>
    public class RichTextBoxCustom : RichTextBox
    {
    }
}
