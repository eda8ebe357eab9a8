namespace CalvaRio.Commands
{
    /// <summary>
    /// A command sent to an <see cref="ICommandListener"/>; listeners dispatch on its name, such as
    /// "Commands.Form2.AddHazard".
    /// </summary>
    public class Command
    {
        /// <summary>
        /// A command of the given name.
        /// </summary>
        public Command(string name)
        {
            this.Name = name;
        }

        /// <summary>
        /// The name listeners dispatch on, such as "Commands.Form2.AddHazard".
        /// </summary>
        public string Name { get; private set; }
    }
}
