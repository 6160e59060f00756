/*
 * Plain holder for a progress report: percentage, message and status flag.
 */
namespace Sekretariat.Base
{
    public class ProgressClass
    {
        public int Percent { get; set; }
        public string Message { get; set; }
        public bool Status { get; set; }
    }
}
