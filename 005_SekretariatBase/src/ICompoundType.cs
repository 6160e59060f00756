namespace Sekretariat.Base
{
    /// <summary>
    /// Obiekt z wieloma wartościami 
    /// </summary>
    public interface ICompoundType
    {
        /// <summary>
        /// Component values of the object, in an order fixed by the implementer.
        /// </summary>
        object[] Values
        {
            get;
        }
    }
}
