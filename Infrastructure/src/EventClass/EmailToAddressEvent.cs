using System.Collections.Generic;
using Microsoft.Practices.Prism.Events;

namespace Infrastructure.EventClass
{
    /// <summary>
    /// Prism event carrying the e-mail addresses of the recipients, handed to the e-mail view.
    /// </summary>
    public class EmailToAddressEvent : CompositePresentationEvent<List<string>>
    {
    }
}
