namespace ELLATRO.SSQuickTuner.Common
{
    /// <summary>
    /// Texts fetched by number from the program's hidden texts.
    /// </summary>
    public class StrStrToStrObjArrayDefault
    {
        /// <summary>
        /// The one instance.
        /// </summary>
        public static readonly StrStrToStrObjArrayDefault Instance = new StrStrToStrObjArrayDefault();

        private StrStrToStrObjArrayDefault()
        {
        }

        /// <summary>
        /// The hidden text number <paramref name="id"/>.
        /// </summary>
        public string G(int id)
        {
            return OVUGnGXQXq3WcGBlXX.F4OAoMIr7D9dUX9b8B.lltbWHgpfI(id);
        }
    }
}
