/*
 * Describes data exchanged with the module its comments call IrisCheck. ReturnData is a
 * byte-packed, sequentially laid out class that holds a reply in fixed-size inline buffers.
 * IrisConst gathers the byte reply codes grouped by command, plus the packet and buffer sizes that
 * those buffers must agree with.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Retail.Object
{
    /// <summary>
    /// IrisCheck 모듈 리턴 데이타
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class ReturnData
    {
        /// <summary>
        /// When marshaled, this field takes exactly 12000 bytes inline. That matches MAX_SIZE and
        /// MAX_TEMPLATE_SIZE in IrisConst, so change them together.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12000)]
        public byte[] RxTemplateData;
        /// <summary>
        /// With Pack = 1 this four-byte integer follows the template buffer directly, with no
        /// alignment padding.
        /// </summary>
        public Int32 RxTemplateLength;
        public byte RxTemplateClass;
        /// <summary>
        /// 3000 bytes inline equals TOTAL_PERSON_SIZE (150) times ID_LENGTH_SIZE (20).
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3000)]
        public byte[] RxDataIDTotal;
        /// <summary>
        /// 20 bytes inline, the same as ID_LENGTH_SIZE.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
        public byte[] RxDataID;
        public byte RxDataIDTotalLength;
        /// <summary>
        /// Field order fixes every byte offset in the marshaled block, so adding or reordering
        /// fields changes the layout.
        /// </summary>
        public byte RxCode;

        /// <summary>
        /// The arrays stay null until filled, for example by marshaling from native memory.
        /// </summary>
        public ReturnData()
        { }
    }

    /// <summary>
    /// Iris 모듈 등록/인증 리턴값 상수
    /// </summary>
    class IrisConst
    {
        //command return 값
        public const byte COMMON_SYSTEM_INIT = 0x77;
        public const byte COMMON_TIMEOVER = 0x79;
        public const byte COMMON_VERSION_DISPLAY = 0x10;
        public const byte COMMON_CANCELATION = 0x14;
        public const byte COMMON_CHECKSUM_ERROR = 0x9F;
        public const byte COMMON_COMMAND_UNKNOWN = 0xEE;
        public const byte COMMON_USB_NOTFOUND = 0xE0;
        public const byte COMMON_COMMAND_TIMEOUT = 0xE1;
        public const byte GETVERSION_SUCCESS = 0x08;

        //EnrollFromSingleImage
        public const byte REGISTRATION_SUCCESS = 0xF1;
        public const byte REGISTRATION_FAIL = 0x01;
        public const byte REGISTERARION_NO_IRIS_FRAME = 0x21;
        public const byte REGISTRATION_BAD_OR_INSUFFICENT_IRIS_FRAME = 0x51;
        public const byte REGISTRATION_MODULE_DB_OVER_FLOW = 0x41;
        public const byte REGISTRATION_VIDEO_MODE = 0xC0;

        //Identify
        public const byte IDENTIFICATION_SUCCESS = 0xF2;
        public const byte IDENTIFICATION_FAIL = 0x02;
        public const byte IDENTIFICATION_NO_IRIS_FRAME = 0x22;
        public const byte IDENTIFICATION_NO_ID_IN_DB = 0x32;
        public const byte IDENTIFICATION_NONE_IN_DB = 0x31;


        public const byte DELETION_SUCCESS = 0xF3;
        public const byte DELETION_FAIL = 0x03;

        public const byte SAVE_SUCCESS = 0xF5;
        public const byte SAVE_FAIL = 0x65;

        public const byte ID_LIST_GET = 0x06;

        public const byte GET_TEMPLATE_RETRIEVAL_START = 0xB1;
        public const byte TEMPLATE_RETRIEVAL_COMPLETE = 0xB4;
        public const byte GET_TEMPLATE_NO_IRIS_FRAME = 0xB7;

        public const byte PUT_TEMPLATE_FILE_ALREADY_EXIST = 0xB8;
        public const byte PUT_TEMPLATE_DB_OVER_FLOW = 0xB9;
        public const byte PUT_TEMPLATE_FILE_FORMAT_ERROR = 0xB5;
        public const byte PUT_TEMPLATE_FILE_TRANSFER_READY_TO_START = 0xBA;

        // TX Protocol Packet 구조
        //ID
        public const int TRANSFER_DATA_SIZE = 4;
        //ID 길이
        public const int ID_LENGTH_SIZE = 20;
        // Check 비트
        public const int CHECKSUM_DATA_SIZE = 27;
        // 전체 Protocol Byte
        public const int TOTAL_PROTOCOL_SIZE = 32;

        // Mateching 된 Total Template Size
        public const int TOTAL_PERSON_SIZE = 150;	// 150 : Max ID List.
        /// <summary>
        /// One more than ID_LENGTH_SIZE (21 against 20).
        /// </summary>
        public const int ID_STR_LENGTH_SIZE = 21; // 변경 막지....

        // 최대 넘어오는 Template Size
        public const int MAX_SIZE = 12000;
        /// <summary>
        /// MAX_SIZE and this constant hold the same value as the template buffer in ReturnData.
        /// </summary>
        public const int MAX_TEMPLATE_SIZE = 12000;
        public const int MAX_BUF_SIZE = 50000;


        //Utility
        public const int MAX_THREAD = 3;
        /// <summary>
        /// Boolean aliases for the USB lookup result: false means not found, true means found.
        /// </summary>
        public const bool USB_NOT_FOUND = false;
        public const bool USB_FOUND = true;
    }
}
