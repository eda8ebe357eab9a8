namespace CalvaRio.Core
{
    /// <summary>
    /// The choice made in a <see cref="TaskDialog"/>: the value given with the command link or
    /// button that was clicked.
    /// </summary>
    public class MessageDialogResult
    {
        /// <summary>
        /// The result of a dialog closed with its Cancel button, Escape or the close box.
        /// </summary>
        public static readonly MessageDialogResult Cancel = new MessageDialogResult(System.Windows.Forms.DialogResult.Cancel);

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageDialogResult"/> class.
        /// </summary>
        /// <param name="result">The value that stands for the choice.</param>
        public MessageDialogResult(object result)
        {
            this.Result = result;
        }

        /// <summary>
        /// Gets the value that stands for the choice.
        /// </summary>
        public object Result { get; private set; }

        public static implicit operator MessageDialogResult(string result)
        {
            return new MessageDialogResult(result);
        }

        public static bool operator ==(MessageDialogResult a, MessageDialogResult b)
        {
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
            {
                return ReferenceEquals(a, b);
            }
            return Equals(a.Result, b.Result);
        }

        public static bool operator !=(MessageDialogResult a, MessageDialogResult b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return this == (obj as MessageDialogResult);
        }

        public override int GetHashCode()
        {
            return this.Result == null ? 0 : this.Result.GetHashCode();
        }
    }
}
