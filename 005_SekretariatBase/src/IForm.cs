/*
 * Four parameterless void operations that each implementing form must provide.
 */
namespace Sekretariat.Base
{
    public interface IForm
    {
        void Prawa();
        void Validacja();
        void Bindowanie();
        void Zapisz();
    }
}
