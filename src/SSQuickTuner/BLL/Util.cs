namespace ELLATRO.SSQuickTuner.BLL
{
    /// <summary>
    /// Small texts joined into messages.
    /// </summary>
    public static class Util
    {
        /// <summary>Separates a message from its detail.</summary>
        public const string ColonString = ": ";
    }
}
