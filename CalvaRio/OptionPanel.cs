/*
 * Names the option panels, with explicit values 0 to 3 fixing each panel's number.
 */
namespace CalvaRio
{
    public enum OptionPanel
    {
        Default = 0,
        Licenses = 1,
        Connection = 2,
        Aliases = 3
    }
}
