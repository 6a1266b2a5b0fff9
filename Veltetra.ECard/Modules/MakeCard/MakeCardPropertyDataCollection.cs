/*
 * Holds card property entries as a list, with a second, separately held list for entries marked as
 * selected.
 */
using System.Collections.Generic;
using Veltetra.ECard.Models;


namespace Veltetra.ECard.Modules.MakeCard
{
    internal class MakeCardPropertyDataCollection : List<MakeCardPropertyData>
    {
        public List<MakeCardPropertyData> Selected { get; set; }

        public MakeCardPropertyDataCollection()
        {
            // Starts empty rather than null, though the public setter can replace it.
            Selected = new List<MakeCardPropertyData>();
        }
    }
}
