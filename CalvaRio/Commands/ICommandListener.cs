/*
 * Contract for objects that receive a Command together with caller-supplied state.
 */
namespace CalvaRio.Commands
{
    public interface ICommandListener
    {
        void OnCommand(Command command, object state);
    }
}
