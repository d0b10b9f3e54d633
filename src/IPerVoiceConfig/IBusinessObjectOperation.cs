/*
 * Lets a component announce business-object requests, such as selection changes or device reads
 * and writes, through one event whose arguments carry the operation and the object.
 */
namespace IPerVoiceConfig {

    public enum BusinessObjectOperations {
        Idle,
        ObjectSelectionChanged,
        DeviceReadRequest,
        DeviceWriteRequest
    }

    public class BusinessObjectOperationEventArgs : System.EventArgs {
        public BusinessObjectOperations Operation { get; set; }
        public Belbedex.IperVoice.Bll.Bo.IperVoiceObjectBo BusinessObject  { get; set; }
        /// <summary>
        /// Has a public setter, so a handler can write a value back for the raiser to read.
        /// </summary>
        public bool result { get; set; }
    }
    public delegate void BusinessObjectOperationEventHandler(object sender, BusinessObjectOperationEventArgs e);

    public interface IBusinessObjectOperation {
        event IPerVoiceConfig.BusinessObjectOperationEventHandler BusinessObjectOperationRequest;
    }
}
