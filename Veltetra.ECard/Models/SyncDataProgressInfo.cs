/*
 * Carries a status text plus total, progress and success counts for a sync run, split into
 * overall, card and user figures, with no logic tying them together.
 */
namespace Veltetra.ECard.Models
{
    public class SyncDataProgressInfo
    {
        public string Info { get; set; }

        public int CountForAll { get; set; }

        public int ProgressForAll { get; set; }


        public int CountForCard { get; set; }

        public int CountForUser { get; set; }

        public int ProgressForCard { get; set; }

        public int ProgressForUser { get; set; }

        public int SuccessForCard { get; set; }

        public int SuccessForUser { get; set; }
    }
}
