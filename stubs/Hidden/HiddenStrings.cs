// Stand-in for the hidden-string tables the programs read their texts from: each fetch returns a
// placeholder naming the number asked for ("#61968"); the set-up calls do nothing. Nothing is decoded.
namespace OVUGnGXQXq3WcGBlXX
{
    /// <summary>Hidden texts of program 1.</summary>
    public static class F4OAoMIr7D9dUX9b8B
    {
        /// <summary>Returns the placeholder for hidden text number <paramref name="id"/>.</summary>
        public static string lltbWHgpfI(int id)
        {
            return "#" + id;
        }
    }
}

namespace juSj5tjhkMR6EjW3XR
{
    /// <summary>Hidden texts of program 2.</summary>
    public static class Rydvcco66iJp9NGEA0
    {
        /// <summary>Returns the placeholder for hidden text number <paramref name="id"/>.</summary>
        public static string eOK2mrJMYx(int id)
        {
            return "#" + id;
        }
    }
}

namespace Ug4BwRDCgnkFbIuF6t
{
    /// <summary>Set-up of the hidden texts (program 2).</summary>
    public static class gpXt9oB1p7dIXwhw9k
    {
        /// <summary>Does nothing: the placeholders need no set-up.</summary>
        public static void OApx8o7zn4o48()
        {
        }
    }
}

namespace dvEigp5kxdPu5cnxcL
{
    /// <summary>Set-up of the hidden texts (program 1).</summary>
    public static class vPZk95dT1x1jeEDkGR
    {
        /// <summary>Does nothing: the placeholders need no set-up.</summary>
        public static void FJZGkixzYqkp3()
        {
        }
    }
}
