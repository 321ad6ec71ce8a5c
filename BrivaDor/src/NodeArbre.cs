using System;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace BrivaDor
{
    /// <summary>
    /// A node of treeConfig as FrmPrincipal.resx holds it. Mono's TreeNode drops the node's name
    /// when it is read back from the resources, and treeConfig_NodeMouseClick picks the screen by
    /// that name, so the name is read here.
    /// </summary>
    [Serializable]
    class NodeArbre : TreeNode
    {
        protected NodeArbre(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            Name = info.GetString("Name");
        }
    }
}
