/*
 * Orders TreeNode objects by their displayed Text.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Veltetra.ECard.Modules.MakeCard.Common.VillageLocks
{
    class TreeNodeComparer : IComparer<TreeNode>
    {

        public int Compare(TreeNode nodeX, TreeNode nodeY)
        {

            // Uses a culture-sensitive, case-sensitive comparison; neither node may be null.
            return string.Compare(nodeX.Text, nodeY.Text);

        }

    }


}
