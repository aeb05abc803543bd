namespace CyveDex.Logic.Channels
{
    /// <summary>
    /// A channel that changes only when it is written.
    /// </summary>
    public class NumericVariable : Channel
    {
    }
}
