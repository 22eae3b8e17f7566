using System.Data;

namespace Alnevan.Screens.Interfaces.Common.UITools
{
    /// <summary>
    /// Receives what a selection screen hands back; the host implements it.
    /// </summary>
    public interface ISelectionScreenReply
    {
    }

    /// <summary>
    /// A pick list that a host shows.
    /// </summary>
    public interface ISelectionScreen
    {
        ISelectionScreenReply ReplyChannel { get; set; }

        string TitleKey { get; set; }
    }
}

namespace Alnevan.Screens.Interfaces.Reception
{
    /// <summary>
    /// Receives the purchase order list's replies; the host implements it.
    /// </summary>
    public interface IDemPOListScreenDemReply
    {
        void POSelected(string docObjType, int poId);

        void BackRequested();

        void RefreshRequested();
    }

    /// <summary>
    /// The purchase order list as its host sets it up before showing it.
    /// </summary>
    public interface IDemPOListScreen
    {
        IDemPOListScreenDemReply ReplyChannel { set; }

        string TitleKey { set; }

        DataSet POListDS { set; }
    }
}
