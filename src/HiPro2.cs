/*
 * Defines two enumerations: a byte-sized set of named HiPro return codes and a two-value channel
 * selector. Neither holds state or logic; they only give names to numeric values that other code
 * compares and passes along.
 */
using System.Net.Sockets;
using System.Windows.Forms;

namespace HINet4
{
  /// <summary>
  /// Backed by a byte, so every code lies in 0 to 255; casting a byte with no listed name, such as
  /// 100, gives an unnamed value rather than an exception.
  /// </summary>
  public enum HIPRO_RETURN_CODE : byte
  {
    /// <summary>
    /// Zero makes this the default, so an unset field or default(HIPRO_RETURN_CODE) reads as no
    /// error.
    /// </summary>
    NoHiproError = 0,
    ReceiverFramingError = 10,
    ReceiverOverrunError = 11,
    ReceiverNoiseOnLineError = 12,
    ReceiverTimeoutError = 15,
    InvalidMessageNumber = 20,
    InvalidMessageHeader = 21,
    InvalidData = 22,
    MessageTerminationError = 23,
    TooManyCharactersInArgument = 30,
    TooFewDataInStreamArgument = 31,
    TooManyDataInStreamArgument = 32,
    DataArgumentOutOfValidRange = 33,
    ToFewDataInHexbyteDataBlock = 34,
    ReqDataNotAvailable = 35,
    InvalidDataInInputBuffer = 36,
    InvalidCommunicationMode = 37,
    TimingTooFast = 38,
    OutOfMemory = 40,
    NotInLearnSequence = 41,
    AllreadyInLearnSequence = 42,
    NoOutputBitStreamDefined = 43,
    NoInputSpecificationDefined = 44,
    NoPinSpecificationDefined = 45,
    HITimeOut = 46,
    InvalidAuthorizationCodeDevice = 47,
    InputBufferFull = 48,
    ADCTimeout = 49,
    ChecksumError = 50,
    FlashVerifyError = 51,
    InvalidDownloadedProgram = 52,
    UndefinedError = 99,
    InstrumentTimeout = 200,
    WriteCommError = 201,
    OpenCommError = 202,
    SetCommStateError = 203,
    BuildCommDCBError = 204,
    UserNotLoggedIn = 205,
    HIPROwasReset = 206,
    Rx_InvalidData = 207,
    Rx_InvalidHeader = 208,
    Rx_TooBigStream = 209,
    Rx_RangeERR = 210,
    Rx_TermERR = 211,
    Rx_IncompleteBlock = 212,
    Rx_ReadCommError = 213,
    Rx_UnexpectedMessage = 214,
    Rx_CheckSumError = 215,
    CloseCommError = 216,
    ParamError = 217,
    VBatLow = 218,
    SelfTestStatusError = 219,
    Rx_Overflow = 221,
    Rx_Overrun = 222,
    Rx_ParityError = 223,
    Rx_FramingError = 224,
    Rx_BreakDetected = 225,
    Tx_Full = 226,
    ModeError = 227,
    Tx_NeverEmpties = 228,
    InvalidAuthorizationCodePc = 229,
    LanguageFileNotFound = 253,
    NoHiProObject = 254,
    UnknownError = 255
  }

  /// <summary>
  /// Left is 0, so an unset Channel field or default(Channel) selects Left.
  /// </summary>
  public enum Channel : int
  {
    Left = 0,
    Right = 1
  }
}
