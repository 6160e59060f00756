/*
 * Represents one node of a tree. Each node holds its own Id and its parent's Id in IdNadrzednego,
 * so a flat list can be linked into a hierarchy. Nazwa and Typ are strings, and Obiekt carries any
 * attached object untyped.
 */
namespace Sekretariat.Archiwum
{
    public class StrukturaArchiwum
    {
        /// <summary>
        /// Ids are typed as object, so they must be matched with Equals; == would compare
        /// references, and boxed values are never equal that way.
        /// </summary>
        public object Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private object _id;

        public object IdNadrzednego
        {
            get { return _idNadrzednego; }
            set { _idNadrzednego = value; }
        }
        private object _idNadrzednego;

        public string Nazwa
        {
            get { return _nazwa; }
            set { _nazwa = value; }
        }
        private string _nazwa;

        public string Typ
        {
            get { return _typ; }
            set { _typ = value; }
        }
        private string _typ;

        public object Obiekt
        {
            get { return _obiekt; }
            set { _obiekt = value; }
        }
        private object _obiekt;

        public StrukturaArchiwum(object Id, object IdNadrzednego, string Nazwa, string Typ, object Obiekt)
        {
            _id = Id;
            _idNadrzednego = IdNadrzednego;
            _nazwa = Nazwa;
            _typ = Typ;
            _obiekt = Obiekt;
        }
    }
}
