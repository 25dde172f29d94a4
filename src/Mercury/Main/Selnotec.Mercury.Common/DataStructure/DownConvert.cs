/*
 * Declares a conversion from a base-type value to a derived-type value.
 */
namespace Selnotec.DataStructure.Collections
{
    public delegate TDerived DownConvert<TBase, TDerived>(TBase b);
    
}
