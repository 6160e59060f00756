namespace Sekretariat.Base
{
    /// <summary>
    /// Implementacja dla typów Value
    /// </summary>
    public interface INullable
    {
        /// <summary>
        /// Informuje czy obiekt jest null czy też nie
        /// </summary>
        bool IsNull
        {
            // True when the value-type instance stands for no value.
            get;
        }
    }
}
