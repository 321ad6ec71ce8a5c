using System.Windows.Forms;

namespace Interfaces
{
    /// <summary>
    /// Enllaç de comunicacions amb l'equip (port serie, modem o LAN)
    /// </summary>
    public interface IComunica
    {
        bool Connect();
        bool Disconnect();
        bool Send(byte[] buffer);
        byte[] Receive();

        #region IComunica Members
        TextBox TxtBoxTrama { get; set; }
        bool CancelCom { get; set; }
        #endregion
    }
}
