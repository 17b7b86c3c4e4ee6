/*
 * Declares the shared numeric enumerations for command direction, device platform, connection
 * progress, command state and step, error kind, command count and firmware upgrade stages. Every
 * member has an explicit integer value starting at 0.
 */
namespace QualaDex
{
    /// <summary>
    /// 命令类型
    /// </summary>
    public enum CommandType
    {
        READ = 0,
        WRITE = 1
    }

    /// <summary>
    /// 设备类型
    /// </summary>
    public enum Device_Type
    {
        /// <summary>
        /// Program.device_type is compared with ZK105LSC to switch GTECC to its extended layout and
        /// four-entry rear-lamp list.
        /// </summary>
        ZK105LSC = 0,
        OTHER = 1,
    }

    /// <summary>
    /// Explicit values keep each member's integer fixed even if members are reordered.
    /// </summary>
    public enum CONN_STATE
    {
        STATE_WAKEUP = 0,
        STATE_SOFTVER = 1,
        STATE_HARDVER = 2,
        STATE_PROTOCOLVER = 3,
        STATE_BSI = 4,
        STATE_SLEEP = 5,
        STATE_OK = 6,
        STATE_ERR = 7,
    }

    public enum CommandState
    {
        Executing = 0,
        Finished = 1
    }

    public enum CommandStep
    {
        Wakeup = 0,
        ReadSoftwareVersion = 1,
        ReadHardwareVersion = 2,
        ExecutingCMD = 3,
        GotoSleep = 4
    }

    public enum CurrentState
    {
        Executing = 0,
        Finished = 1,
        Error = 2,
        PasswordError = 3
    }

    public enum CommandErrType
    {
        NONE = 0,
        PASSWORD_ERR = 1,
        PARSE_ERR = 2
    }

    public enum CommandNum
    {
        SINGLE = 0,
        MULTI = 1
    }

    public enum Upgrade_Status
    {
        APP_WAKEUP = 0,
        APP_VERSION = 1,
        APP_RESET = 2,
        HAND_SHAKE = 3,
        WAIT_READY = 4,
        SEND_PACKET = 5,
        STATUS_OK = 6,
        STATUS_ERR = 7,
        STATUS_NONE = 8
    }
}
