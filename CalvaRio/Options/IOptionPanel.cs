/*
 * Contract for an options panel, with load, save and cancel operations.
 */
namespace CalvaRio.Options
{
    public interface IOptionPanel
    {
        void LoadOptions();
        void SaveOptions();
        void CancelOptions();
    }
}
