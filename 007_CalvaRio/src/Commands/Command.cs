namespace CalvaRio.Commands
{
    /// <summary>
    /// A command sent to an <see cref="ICommandListener"/>; listeners dispatch on its name, such as
    /// "Commands.Form2.AddHazard".
    /// </summary>
    public class Command
    {
        public Command(string name)
        {
            this.Name = name;
        }

        public string Name { get; private set; }
    }
}
