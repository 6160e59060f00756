/*
 * Holds one grid row for the sending form. The grid columns bind by field name to Ope (name),
 * Email and Status, while Dzial has no column. The form sets Status to "Wysłano" or to an error
 * message after each attempt and then refreshes the grid.
 */
using System;

namespace Sekretariat.Korespondencja {
    public class WysylaneMaile {

        private String ope;
        public string Ope {
            get { return ope; }
            set { ope = value; }
        }

        private String email;
        public string Email {
            get { return email; }
            set { email = value; }
        }

        private String status;
        public string Status {
            get { return status; }
            set { status = value; }
        }

        private Int32 dzial;
        public Int32 Dzial {
            get { return dzial; }
            set { dzial = value; }
        }

        public WysylaneMaile(String ope, String email, String status, Int32 dzial) {
            this.ope = ope;
            this.email = email;
            this.status = status;
            this.dzial = dzial;

        }


    }
}
