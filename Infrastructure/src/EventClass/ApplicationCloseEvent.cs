/*
 * Declares a Prism composite presentation event whose subscribers receive a Boolean payload.
 */
using System;
using System.Windows.Controls;
using System.Windows.Ink;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.EventClass
{
    public class ApplicationCloseEvent: CompositePresentationEvent<Boolean>
    {
    }
}
