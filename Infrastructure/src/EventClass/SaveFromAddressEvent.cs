/*
 * Declares a Prism composite presentation event whose published payload is a string.
 */
using System.Windows.Controls;
using System.Windows.Ink;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.EventClass
{
    public class SaveFromAddressEvent : CompositePresentationEvent<string>
    {
    }
}
