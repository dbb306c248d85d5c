/*
 * Defines the integer codes used with the COM global state manager. Each enum carries a fixed Guid
 * so that it keeps one identity across the interop boundary. Most enums are plain sequences that
 * start at 0 or 1. GSMGlobalNotification and GSMGlobalState are power-of-two flag sets whose
 * members can be OR-ed together, with -1 standing for every bit at once. No logic runs here, so
 * only the numeric values matter to callers.
 */
namespace torneTec.GlobalStateManagerInternalLib5
{
    /// <summary>
    /// The Guid attribute fixes this type's COM identity, so changing it makes the enum a different
    /// type to any client built against it.
    /// </summary>
    [global::System.Runtime.InteropServices.Guid("E617EE48-78AD-4F70-B106-CB5620F3EBC7")]
    public enum GSMActionState
    {
        /// <summary>
        /// With no explicit values, members count up from 0: START is 0, FINISH is 1 and CANCEL is
        /// 2.
        /// </summary>
        GSM_ACTION_START,
        GSM_ACTION_FINISH,
        GSM_ACTION_CANCEL
    }

    [global::System.Runtime.InteropServices.Guid("40DC605E-2350-4B5A-B88B-99FD6A59A181")]
    public enum GSMActivateSWRevKind
    {
        /// <summary>
        /// Starting at 1 shifts the implicit members after it: ACTIVATE is 2 and FINISHED is 6, so
        /// 0 is not a member of this enum.
        /// </summary>
        GSMSWR_CREATE = 1,
        GSMSWR_ACTIVATE,
        GSMSWR_REPLACE,
        GSMSWR_CANCEL,
        GSMSWR_ABORT,
        GSMSWR_FINISHED
    }

    [global::System.Runtime.InteropServices.Guid("29C20888-4575-445B-859D-E222A3F5CD90")]
    public enum GSMBoolState
    {
        GSMBOOLSTATE_FALSE,
        GSMBOOLSTATE_TRUE
    }

    [global::System.Runtime.InteropServices.Guid("B9E3D3FB-405E-4D5F-A8C1-69392BCA88EB")]
    public enum GSMDSCAction
    {
        /// <summary>
        /// IMPORT takes the next value, 2, so 0 is not a member here either.
        /// </summary>
        GSMDSC_EXPORT = 1,
        GSMDSC_IMPORT
    }

    [global::System.Runtime.InteropServices.Guid("89DA3F82-9D6D-455E-9065-C5212076D202")]
    public enum GSMDeviceMemorySyncOperation
    {
        GSM_UPLOAD,
        GSM_DOWNLOAD
    }

    [global::System.Runtime.InteropServices.Guid("28C805EF-835A-4EE3-8881-489DF4F64779")]
    public enum GSMDeviceState
    {
        /// <summary>
        /// The sequence runs from DEVICE = 1 to ACTIVATION = 5.
        /// </summary>
        GSDS_DEVICE = 1,
        GSDS_MEASUREMENT,
        GSDS_CALIBRATION,
        GSDS_ADJUSTMENT,
        GSDS_ACTIVATION
    }

    [global::System.Runtime.InteropServices.Guid("657FC5C1-BC45-43A3-9AC7-7877A4C18023")]
    public enum GSMGlobalNotification
    {
        /// <summary>
        /// -1 has every bit set in two's complement, so it covers any combination of the flags
        /// below. For example, REMOVE_ITEM | DEVICE_STATE_CHANGED is 32 + 256 = 288, and 288 &amp;
        /// -1 is still 288.
        /// </summary>
        GSMNOTIFY_ALL = -1,
        GSMNOTIFY_REF_WORK_PAGE_CHANGED = 1,
        GSMNOTIFY_SYNC_CURSOR_NEW_POS = 2,
        GSMNOTIFY_PLOT_AXIS_LENGTH = 4,
        GSMNOTIFY_NEW_VAR_DESC = 8,
        GSMNOTIFY_DEVICE_MEMORY_SYNC = 16,
        GSMNOTIFY_REMOVE_ITEM = 32,
        GSMNOTIFY_ACTIVATE_SW_REVISION = 64,
        GSMNOTIFY_SYNC_CURSOR_REC_NEW_POS = 128,
        GSMNOTIFY_DEVICE_STATE_CHANGED = 256,
        GSMNOTIFY_APPLICATION_VARIABLE_CHANGED = 512,
        GSMNOTIFY_RESYNC_VARIABLES_OUTSIDE_OF_MEMORY_SEGMENTS = 1024,
        GSMNOTIFY_DATASET_CONTAINER = 2048,
        GSMNOTIFY_OBSERVATION = 4096,
        GSMNOTIFY_REMOVE_VAR_DESC = 8192,
        GSMNOTIFY_STATE_CHANGE_COMPLETED = 16384,
        GSMNOTIFY_ONLINE_CALIBRATION_IMMINENT = 32768
    }

    [global::System.Runtime.InteropServices.Guid("0C9B3460-3665-49E4-BFBE-EE703024E8BC")]
    public enum GSMGlobalNotifyCommand
    {
        /// <summary>
        /// REQUEST is 1, and COMMAND follows implicitly as 2.
        /// </summary>
        GSMREQUEST = 1,
        GSMCOMMAND
    }

    [global::System.Runtime.InteropServices.Guid("0136D17E-C06F-4F98-A95B-19B44A824D8F")]
    public enum GSMGlobalState
    {
        /// <summary>
        /// The flags work the same way as in GSMGlobalNotification. ONLINE | MEASUREMENT is 3, and
        /// -1 includes every flag.
        /// </summary>
        GSMGLOBALSTATE_ALL = -1,
        GSMGLOBALSTATE_ONLINE = 1,
        GSMGLOBALSTATE_MEASUREMENT = 2,
        GSMGLOBALSTATE_EXPERIMENT_LOADED = 4,
        GSMGLOBALSTATE_PROJECT_LOADED = 8,
        GSMGLOBALSTATE_DELAYED_ADJUSTMENT = 16,
        GSMGLOBALSTATE_GROUP_ADJUSTMENT = 32,
        GSMGLOBALSTATE_SYNC_CURSOR = 64,
        GSMGLOBALSTATE_INTERNAL_DEL_ADJ = 128,
        GSMGLOBALSTATE_RECORDING = 256,
        GSMGLOBALSTATE_APPLICATION_LOADED = 512,
        GSMGLOBALSTATE_SYNC_CURSOR_REC = 1024,
        GSMGLOBALSTATE_BUILD_RUNNING = 2048,
        /// <summary>
        /// The EX members are their own bits, 4096 and 8192, so they can be set or tested apart
        /// from ONLINE (1) and MEASUREMENT (2).
        /// </summary>
        GSMGLOBALSTATE_ONLINE_EX = 4096,
        GSMGLOBALSTATE_MEASUREMENT_EX = 8192
    }

    [global::System.Runtime.InteropServices.Guid("589C17CC-9E47-4B8F-A992-16E17DE13DB2")]
    public enum GSMItems
    {
        /// <summary>
        /// The sequence starts at 16, so DATA_SET is 17 and APPLICATION is 22, and no member falls
        /// in 0 to 15.
        /// </summary>
        GSM_HEX_FILE = 16,
        GSM_DATA_SET,
        GSM_VARIBALE_DESCRIPTION,
        GSM_DEVICE,
        GSM_EXPERIMENT,
        GSM_PROJECT,
        GSM_APPLICATION
    }

    [global::System.Runtime.InteropServices.Guid("7A6D4C79-600B-4E74-B0CB-7214D62F03E2")]
    public enum GSMMeasureState
    {
        GSMMEASURESTATE_STOPPED,
        GSMMEASURESTATE_PAUSED,
        GSMMEASURESTATE_RUNNING
    }

    [global::System.Runtime.InteropServices.Guid("EC49C0B1-A101-41D3-9E2C-CA107245F89E")]
    public enum GSMObservation
    {
        GSM_OBSERVATION_STOP,
        GSM_OBSERVATION_START
    }

    [global::System.Runtime.InteropServices.Guid("C0347BF6-4983-42D7-961B-0C6DC6A66561")]
    public enum GSMPriorityLevel
    {
        /// <summary>
        /// The values are spaced 5000 apart, and the smaller number carries the higher priority
        /// name.
        /// </summary>
        GSMPRIORITY_HIGHEST = 5000,
        GSMPRIORITY_HIGH = 10000,
        GSMPRIORITY_NORMAL = 15000,
        GSMPRIORITY_LOW = 20000,
        GSMPRIORITY_LOWEST = 25000
    }

    [global::System.Runtime.InteropServices.Guid("DA6349E4-7154-4B70-8BFD-AD29D08A5F9B")]
    public enum GSMReadWriteRequest
    {
        /// <summary>
        /// No explicit values are given, so the codes run 0 to 10 in declaration order, with
        /// WRITE_ALL_PARAMETERS as 10.
        /// </summary>
        GSMRWR_READ_ALL,
        GSMRWR_WRITE_ALL,
        GSMRWR_READ_CONNECTED,
        GSMRWR_WRITE_CONNECTED,
        GSMRWR_NOTIFY_ONLY,
        GSMRWR_READ_CONNECTED_PARAMETERS,
        GSMRWR_READ_CONNECTED_MEASUREMENTS,
        GSMRWR_WRITE_CONNECTED_PARAMETERS,
        GSMRWR_WRITE_CONNECTED_MEASUREMENTS,
        GSMRWR_READ_ALL_PARAMETERS,
        GSMRWR_WRITE_ALL_PARAMETERS
    }

    [global::System.Runtime.InteropServices.Guid("AC1F8F4D-62C4-44B7-9436-94D64BA33DF7")]
    public enum GSMSimpleState
    {
        GSMSIMPLESTATE_OFF,
        GSMSIMPLESTATE_ON
    }

    [global::System.Runtime.InteropServices.Guid("019CEA10-63F3-4BE4-BFC4-E7379C6681E3")]
    public enum GSMStateTransitionSuccess
    {
        /// <summary>
        /// The values are 0, 256 and 32768, not a sequence, so SKIPPED and FAIL are single distinct
        /// bits.
        /// </summary>
        GSMSUCCESS_OK = 0,
        GSMSUCCESS_SKIPPED = 256,
        GSMSUCCESS_FAIL = 32768
    }

    [global::System.Runtime.InteropServices.Guid("6328ABD4-9E47-44D7-AE02-98C3C1EA6549")]
    public enum GSMSyncAction
    {
        GSMSA_UPLOAD_ALL,
        GSMSA_DOWNLOAD_ALL,
        GSMSA_UPLOAD_RP,
        GSMSA_UPLOAD_WP,
        GSMSA_DOWNLOAD_RP,
        GSMSA_DOWNLOAD_WP,
        GSMSA_DOWNLOAD_ACTIVE_DS,
        GSMSA_UPLOAD_ACTIVE_DS,

        /// <summary>
        /// The explicit value breaks the sequence: the members above run 0 to 7, then
        /// GET_CONNECTIONS is 32 and UPLOAD_BOTH is 33.
        /// </summary>
        GSMSA_GET_CONNECTIONS = 32,
        GSMSA_UPLOAD_BOTH = 33,
    }
}
