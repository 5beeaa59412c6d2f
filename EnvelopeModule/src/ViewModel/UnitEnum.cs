/*
 * Measurement units, with inch as the zero default value.
 */
namespace EnvelopeModule.ViewModel
{
    public enum UnitEnum { inch, cm, mm }
}
