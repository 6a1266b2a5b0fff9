/*
 * Drives a contactless CPU-card reader through RFIDReader native calls, turning each FMCommandType
 * into a fixed script of ISO/IEC 7816-4 commands and returning framed byte arrays inside an
 * ExcuteCmdResult. Send is the entry point: it calls reader-level helpers (ID, version, buzzer) or
 * card-level ones (RequestCard, ReadFile, WriteFile), and each script stops at the first status
 * word other than 0x9000. Authentication steps take a challenge from the card, encrypt it with
 * Des3 under a key, and append the hex result to the next external-authenticate command. The
 * reader handle is static and set by OpenReader, so OpenReader must succeed before any instance
 * call. cardNo is instance state filled by a card request and copied into every ReadFile reply, so
 * a card request must come before a data read.
 */
using System;
using System.Linq;
using System.Text;
using Veltetra.ECard.Helpers;

namespace Veltetra.ECard.ComPorts
{
    /// <summary>
    /// Instances keep their own key, PIN and card-number buffers but share the static reader
    /// handle, so every instance talks to the reader opened last; Dispose only routes to
    /// CloseReader.
    /// </summary>
    public class FMCommandExcutor : IDisposable
    {
        //初始化取卡器对象，取得取卡器ID
        private static Int32 ReaderID = 0; // 读卡识别号
        #region 属性

        /// <summary>
        /// 密钥
        /// </summary>
        private byte[] key = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// PIN
        /// </summary>
        private byte[] PIN = new byte[] { 0x00, 0x00, 0x00 };
        /// <summary>
        /// 卡号
        /// </summary>
        private byte[] cardNo = new byte[8];

        /// <summary>
        /// The three canned frames have the same layout WrapResult builds: 0x02, 0xA0, a length
        /// byte counting flag plus payload, the flag 0x57, the payload, two zero bytes and 0x03;
        /// this one and _SUCC carry a four-byte payload, so their length byte is 5.
        /// </summary>
        private static byte[] _FAIL =  new byte[]{0x02, 0xA0, 0x05, 0x57, 0x46, 0x41, 0x49, 0x4C, 0x00, 0x00, 0x03}  ;
        private static byte[] _SUCC =  new byte[]{0x02, 0xA0, 0x05, 0x57, 0x53, 0x55, 0x43, 0x43, 0x00, 0x00, 0x03}  ;
        /// <summary>
        /// Same frame layout with no payload, so the length byte is 1 (the flag alone) and the
        /// frame is 7 bytes long.
        /// </summary>
        private static byte[] _NOCARD = new byte[] { 0x02, 0xA0, 0x01, 0x57, 0x00, 0x00, 0x03 };

        /// <summary>
        /// 密钥 FF x16
        /// </summary>
        private byte[] BlankKey = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
        /// <summary>
        /// CreateFile picks steps by position in this array, not by content: entries 1, 9 and 19
        /// fetch a challenge, 2, 10 and 20 authenticate, 6, 7, 14, 15 and 16 get the 16-byte key
        /// appended, 17 gets the PIN appended and 21 has its size field replaced, so inserting or
        /// removing an entry shifts all of those indices.
        /// </summary>
        private string[] COSCreate = new string[]
                     {    "00A40000023F00" ,                    //open model
                "0084000004"     ,                //GET Challenge length =4
                "0082000008"     ,                //ExternalAuthenticate
                "800E000000"     ,                //Erase Dir 3F00
                "00A40000023F00" ,                //open model 3F00
                "80E00000073F006C01" + "F1" + "FFFF",    //Create Dir 3F00
                "80D401001539F0F1AA"    +    "88", //Update Dir 3F00 key
                "80D401001536F0F1FF"    +    "88", //Update Dir 3F00 key
                //COS 1
                "00A40000023F00" ,                //open model 3F00
                "0084000004"     ,                //GET Challenge length =4
                "0082000008"     ,                //ExternalAuthenticate
                "80E03F010D380600" + "F0F1" + "95FF" + "FF4144463031" ,     //Create Dir File ID=3F01
                //COS 2
                "00A40000023F01" ,                //Open model
                "80E00000073F0100" + "95F1" + "FFFF" ,               //Create file
                "80D401001539F002" + "0466",   //Add key
                "80D401001536F002" + "FF66",    //Add key
                "80D401001534F002" + "0000",   //Add key
                "80D40100083AF0EF" + "0166",     //Add PIN
                //COS 3
                "00A40000023F01" ,                //open model
                "0084000004"     ,                //GET Challenge length =4
                "0082000008"     ,                //ExternalAuthenticate
                "80E0000307" + "280010" + "F1F1FFFF"   //Create binary file

        };

        /// <summary>
        /// ReadFile appends the three PIN bytes to entry 2 and the offset and byte count to entry
        /// 3; for offset 0 and count 0 the read command becomes "00B0" + "0000" + "00".
        /// </summary>
        private string[] COSRead = new string[]
        {
                "00A40000023F01"                      , //Open model
                "00A40000020003"                      , //Open model
                "0020000003"                          , //Verify PIN
                "00B0"                                  //Read binary File
        };
        /// <summary>
        /// WriteFile treats entry 2 as the challenge, entry 3 as the authenticate step that
        /// receives the encrypted challenge, and entry 4 as the write that receives offset, length
        /// and data.
        /// </summary>
        private string[] COSWrite = new string[]
        {
                "00A40000023F01"                        ,  //Open model
                "00A40000020003"                        ,
                "0084000004"                            ,  //GET Challenge length =4
                "0082000008"                            ,  //ExternalAuthenticate
                "00D6"                                     //Write binary file
        };

        /// <summary>
        /// EraseFile encrypts the challenge from entry 1 and appends it to entry 2; the last two
        /// entries already carry their full key bytes, so nothing is appended to them.
        /// </summary>
        private string[] COSErase = new string[]
        {
                "00a40000023f00" ,                   // open model
                "0084000004"     ,                   //GET Challenge length =4
                "0082000008"     ,                   //ExternalAuthenticate
                "800e000000"     ,                   //Erase Dir 3F00
                "00A40000023F00" ,                 //open model 3F00
                "80E00000073F006C01" + "F1" + "FFFF",    //Create Dir 3F00
                "80D401001539F0F1AA88FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF", //Update Dir 3F00
                "80D401001536F0F1FF88FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF"//Update Dir 3F00
         };

        #endregion

        #region 命令包
        /// <summary>
        /// Compared against GetStatus, which joins the last two bytes of a card response into one
        /// int.
        /// </summary>
        private const int COSOK = 0x9000;    //cos card return ok
        /// <summary>
        /// No code in this class reassigns it, so every read and write done through Send starts at
        /// byte 0 of the file.
        /// </summary>
        private ushort offset = 0;
        /// <summary>
        /// 发送命令
        /// </summary>
        /// <param name="cmd">命令</param>
        /// <param name="waitResponse">是否等待指令执行返回</param>
        /// <param name="data">命令所带数据，当写卡时传入需要往卡里写如的数据</param>
        /// <returns>返回取卡器交互的结果</returns>
        public ExcuteCmdResult Send(FMCommandType cmd, bool waitResponse = true, byte[] data = null)
        {
            // Starts as a failure with no response; a command value not matched by the switch
            // returns this object unchanged.
            var r = new ExcuteCmdResult()
            {
                 IsSuccess = false,
                  Response = null,
                   ErrorType = ErrorType.None ,
                    DataLength = 0,
                     Message = ""
            };
            // Paired with time2 at the end so the log shows how long the command took in
            // milliseconds.
            var time1 = DateTime.Now;
            LogHelper.LogInfo(string.Format("开始命令：{0}，time：{1}", cmd.ToString(), time1));
            switch (cmd)
            {
                // 获取取卡器ID
                case FMCommandType.GetReaderId:
                    {
                        var success = false;
                        // On failure GetReaderId returns the _FAIL frame rather than null, so
                        // res.Length is safe to read in both branches.
                        var res = GetReaderId(ref success);
                        if (success)
                        {
                            r = ExcuteCmdResult.Create( true, "读卡成功", res.Length, res, ErrorType.None);
                        }
                        else
                        {
                            r = ExcuteCmdResult.Create(false, "读卡失败", res.Length, res, ErrorType.None);
                        }
                        break;
                    }
                // 获取取卡器版本号
                case FMCommandType.GetReaderVersion:
                    {
                        var success = false;
                        var res = GetReaderVersion(ref success);
                        if (success)
                        {
                            r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);
                        }
                        else
                        {
                            r = ExcuteCmdResult.Create(false, "读卡失败", res.Length, res, ErrorType.None);
                        }
                        break;
                    }
                // 1 短响
                case FMCommandType.Beep1:
                    {
                        var success = false;
                        var res = BeepOK(ref success);
                        if (success)
                        {
                            r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);
                        }
                        else
                        {
                            r = ExcuteCmdResult.Create(false, "读卡失败", res.Length, res, ErrorType.None);
                        }
                        break;
                    }
                    
                // 3短响
                case FMCommandType.Beep3:
                    {
                        var success = false;
                        var res = BeepFail(ref success);
                        if (success)
                        {
                            r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);
                        }
                        else
                        {
                            r = ExcuteCmdResult.Create(false, "读卡失败",res.Length, res, ErrorType.None);
                        }
                        break;
                    }
                // 命令测试
                case FMCommandType.Test:
                    {
                        // Confirms the reader answers, then either requests a card (when no card
                        // number is held) or reads the file of the card already known.
                        bool success = false;
                        byte[] res = null;

                        #region 获取版本

                        // A reader that cannot report its version ends the test at once with
                        // NoResponse, without touching the card.
                        res = GetReaderVersion(ref success);
                        if (!success)
                        {
                            // Clearing cardNo makes IsNoCard true, so the next Test requests a
                            // card again instead of reading blindly.
                            cardNo = null;
                            r = ExcuteCmdResult.NoResponse;
                            break;
                        }

                        #endregion

                        #region 判断卡号

                        if (IsNoCard())//没有卡号
                        {
                            #region 请求卡号

                            // RequestCard returns a frame whose payload starts at index 4, so
                            // bytes 4 to 11 are the first eight card bytes and become cardNo.
                            res = RequestCard(ref success);
                            if (success)
                            {
                                cardNo = new byte[8];
                                Buffer.BlockCopy(res, 4, cardNo, 0, 8);

                                #region 读文件

                                byte _byte = 0x00;
                                // Only the success flag is used here. ReadFile creates the card's
                                // file structure when IsFileCreated reports it missing, so this
                                // test can write to a blank card before reading it.
                                ReadFile(PIN, offset, _byte, ref success);//验证密钥

                                if (success)
                                {
                                    // Replies with the card number alone, framed with flag 0x87
                                    // like the RequestCard frame, not with the file contents.
                                    res = WrapResult(cardNo, 8, 0x87);
                                    r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);
                                }
                                else
                                {
                                    // res still holds the RequestCard frame here, so the caller
                                    // gets the card-number frame and IsSuccess true even though
                                    // the file read failed.
                                    r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);//兼容到就只能获取序号，读取数据失败的情况
                                }

                                #endregion
                            }
                            else
                            {
                                // A failed request is still reported as IsSuccess true; the
                                // _NOCARD frame is what tells the caller no card answered.
                                cardNo = null;
                                res = _NOCARD;
                                r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);
                            }

                            #endregion
                        }
                        else
                        {
                            #region 读文件

                            // A card number is already held, so the card request is skipped and
                            // the file is read directly.
                            byte _byte = 0x00;
                            ReadFile(PIN, offset, _byte, ref success);//验证密钥

                            if (success)
                            {
                                res = WrapResult(cardNo, 8, 0x87);
                                r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);
                            }
                            else
                            {
                                // Dropping cardNo forces a fresh card request on the next Test;
                                // res here is still the version frame from the start of this case.
                                cardNo = null;
                                r = ExcuteCmdResult.Create(false, "读卡失败", res.Length, res, ErrorType.None);
                            }

                            #endregion
                        }

                        #endregion

                        break;
                    }
                // 读卡序列号
                case FMCommandType.ReadCardId:
                    {
                        bool success = false;
                        byte[] res = null;
                         
                        #region 请求卡号

                        res = RequestCard(ref success);
                        if (success)
                        {
                            // Checked before cardNo is assigned, so a card rejected here leaves
                            // any earlier cardNo in place.
                            var isNotUsed = CardReadWriteHelper.IsNotUsedCard(res);
                            if (isNotUsed)
                            {
                                r = ExcuteCmdResult.NotUsedCard;
                                break;
                            }
                            cardNo = new byte[8];
                            Buffer.BlockCopy(res, 4, cardNo, 0, 8);
                            // The buzzer result is ignored, so a buzzer failure never turns a
                            // successful read into a failure.
                            InnerBeepOK();
                            r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);
                        }
                        else
                        {
                            // Used only to tell a missing card from a missing reader: a reader
                            // that answers gives IsSuccess true with the _NOCARD frame, a silent
                            // one gives IsSuccess false with _FAIL.
                            res = GetReaderId(ref success);

                            if (success)
                            {
                                res = _NOCARD;
                                r = ExcuteCmdResult.Create(true, "读卡成功", res.Length, res, ErrorType.None);
                            }
                            else
                            {
                                r = ExcuteCmdResult.Create(false, "读卡失败", res.Length, res, ErrorType.None);
                            }
                        }

                        #endregion

                        break;
                    }
                 // 读取卡片数据
                case FMCommandType.ReadCardData:
                    {
                        bool success = false;
                        // Passed to ReadFile as the byte count, so the read command asks for
                        // length 00.
                        byte res = 0x00;

                        byte[] read_buffer;
                        // Needs cardNo from an earlier card request, because ReadFile copies those
                        // eight bytes to the front of its reply.
                        read_buffer = ReadFile(PIN, offset, res, ref success);
                        if (success)
                        {
                            InnerBeepOK();
                            r = ExcuteCmdResult.Create(true, "读卡成功", read_buffer.Length, read_buffer, ErrorType.None);
                        }
                        else
                        {
                            InnerBeepFail();
                            r = ExcuteCmdResult.Create(false, "读卡失败", read_buffer.Length, read_buffer, ErrorType.None);

                        }
                        break;
                    }
                // 清空卡
                case FMCommandType.ClearCard:
                    {
                        bool success = false;
                        // Any data passed by the caller is replaced by 120 zero bytes, which fits
                        // in the byte-sized length that WriteFile takes.
                        data = new byte[120];// 120个0
                        byte[] res = WriteFile(key, offset, (byte)data.Length, data, ref success);

                        if (success)
                        {
                            InnerBeepOK();
                            r = ExcuteCmdResult.Create(true , "清空卡成功" , res.Length, res, ErrorType.None);
                        }
                        else
                        {
                            InnerBeepFail();
                            r = ExcuteCmdResult.Create(false, "清空卡失败", res.Length, res, ErrorType.None);
                        }

                        break;
                    }
                // 写卡
                case FMCommandType.WriteDataToCard:
                    {
                        bool success = false;

                        #region 开始写卡 

                        data = CardReadWriteHelper.ReplaceOutput(data);

                        //把写入的数据单独取出来
                        var newData = new byte[data.Length-5];
                        // Strips the first five bytes; a 25-byte input writes 20 bytes. Input
                        // shorter than five bytes gives a negative array size and the allocation
                        // throws.
                        Buffer.BlockCopy(data,5,newData,0,data.Length-5);

                        // The cast keeps only the low eight bits of the length: 300 bytes becomes
                        // 44, and WriteFile then sends only the first 44 bytes.
                        byte[] res = WriteFile(key, offset, (byte)newData.Length , newData, ref success);
                         
                        if (success)
                        {
                            InnerBeepOK(); 
                            r = ExcuteCmdResult.Create(true, "写卡成功", res.Length, res, ErrorType.None);
                        }
                        else
                        { 
                            InnerBeepFail();
                            r = ExcuteCmdResult.Create(false, "写卡失败", res.Length, res, ErrorType.None);
                        }

                        #endregion

                        break;
                    }

            }//end switch

            var time2 = DateTime.Now;
            LogHelper.LogInfo(string.Format("完成命令：{0}，time：{1}，spent：{2}", cmd.ToString(), time2, time2.Subtract(time1).TotalMilliseconds));
            return r;
        }//end SendCmd
        #endregion

        #region 转换方法/交互方法

        #region 公共方法 供界面调用

        ///<summary>
        ///获得读卡器ID号，采用USB_HID通讯接口
        ///</summary>
        ///<param name="success">当本次数据正常返回时，Success=true，否则Success=false。
        ///</param>
        ///<remarks></remarks>
        public byte[] GetReaderId(ref bool success)
        {
            // Any positive return is taken as the reader ID; zero or below means failure.
            int res = RFIDReader.YW_GetReaderID(ReaderID);
            if (res > 0)
            {
                success = true;
                // The int is split into four bytes in the machine's byte order and framed with its
                // length as the flag, giving 02 A0 05 04, the four bytes, 00 00 03.
                byte[] data = BitConverter.GetBytes(res);
                return WrapResult(data, data.Length, (byte)data.Length);
            }
            else
            {
                success = false;
                return _FAIL;
            }

        }// GetReaderId

        /// <summary>
        /// 获取取卡器固件版本
        /// </summary>
        /// <param name="success"></param>
        /// <returns></returns>
        public byte[] GetReaderVersion(ref bool success)
        {


            // Same handling as GetReaderId: a positive value is success and is framed as four
            // bytes with flag 4.
            int res = RFIDReader.YW_GetReaderVersion(ReaderID);
            if (res > 0)
            {
                success = true;
                byte[] data = BitConverter.GetBytes(res);
                return WrapResult(data, data.Length, (byte)data.Length);
            }
            else
            {
                success = false;
                return _FAIL;
            }
        }// GetReaderVersion

        ///<summary>
        ///对指定的非接触CPU卡进行寻卡、防冲突、选卡处理。
        /// </summary>
        ///<param name="success">当本次数据正常返回时，Success=true，否则Success=false。</param>
        public byte[] RequestCard(ref bool success)
        {
            byte Len = 0x00;
            byte[] ATS = new byte[10]; //MIFARE uses 4 bytes, CPU cards use more
            byte[] AntCOS = new byte[10];

            try
            {
                // The antenna is switched off for 100 ms and back on for 200 ms before each
                // request, so the card is powered up again before selection.
                AntPower(false);

                System.Threading.Thread.Sleep(100);

                AntPower(true);

                System.Threading.Thread.Sleep(200);

                short snrlen = 0x00;
                // Fills ATS with the card's answer; only a negative status counts as failure here,
                // zero is accepted.
                int status = RFIDReader.YW_RequestAntiandSelect(ReaderID, 0x52, 0, ref snrlen, AntCOS, ref Len, ATS);

                if (status < 0 )
                {
                    success = false;
                    return _FAIL;
                }

                // ResetCard uses its own 100-byte buffer, so this step only confirms the card
                // answers a reset and does not change ATS.
                if (!ResetCardWrap())
                {
                    success = false;
                    return _FAIL;
                }

                // The length is fixed at eight, so the frame carries the first eight of the ten
                // ATS bytes whatever the card returned.
                Len = 8;

                success = true;
            }
            catch (Exception e)
            {
                LogHelper.LogError(e);
                success = false;
                return _FAIL;
            }
            
            // With Len 8 the frame is 15 bytes: 02 A0 09 87, eight ATS bytes, 00 00 03; Send and
            // the Test case take the card number from bytes 4 to 11.
            return WrapResult(ATS, Len, 0x87);
        }//end RequestCard

        /// <summary>
        /// 读指定的文件
        /// </summary>
        /// <param name="PIN">操作密钥</param>
        /// <param name="Offset">字节偏移量</param>
        /// <param name="ReadByteCount">读取的字节数</param>
        /// <param name="success"></param>
        /// <returns></returns>
        public byte[] ReadFile(byte[] PIN, UInt16 Offset, byte ReadByteCount, ref bool success)
        {
            success = false;

            #region 文件并创建文件

            // IsFileCreated tests by selecting directory 3F01 and file 0003; if either select
            // fails the card is treated as blank.
            bool isCreated = IsFileCreated(key);//是否已开卡 和卡是否未开启

            if (!isCreated)
            {
                // Creates a 200-byte file with the instance key and the PIN passed in; a failed
                // creation ends the read with _FAIL.
                bool createSuss = CreateFile(200, this.key, PIN);
                if (!createSuss)
                {
                   return  _FAIL;
                }
            }

            #endregion


            int status = COSOK;

            #region 读文件的步骤

            // Sized to match the 200-byte file CreateFile makes; any unused tail stays zero and
            // TrimEndZeros removes it later.
            byte[] buffer = new byte[200];
            for (int i = 0; i < COSRead.Length; i++)
            {
                if (i == 2) // 02.Verify  
                {
                    // Appends the first three PIN bytes as six hex digits, so the verify command
                    // becomes "0020000003" followed by those digits.
                    byte[] data = ExeCos(COSRead[i] + BytesToString(PIN, 3));
                    status = GetStatus(data);
                    if (COSOK == status) continue;
                    break;
                }
                else if (i == 3)  // Read file : 
                {
                    // Offset goes in as four hex digits and the count as two; offset 0 and count 0
                    // give "00B0000000".
                    byte[] data = ExeCos(
                          COSRead[i] + Offset.ToString("X4") + ReadByteCount.ToString("X2")
                    );
                    status = GetStatus(data);
                    if (COSOK != status) break;
                    // Drops the two status bytes; a response with more than 200 data bytes would
                    // not fit the buffer and Array.Copy would throw.
                    Array.Copy(data, buffer, data.Length - 2);
                    continue;
                }
                else
                {
                    byte[] bs = ExeCos(COSRead[i]);
                    status = GetStatus(bs);
                    if (COSOK != status) break;
                }
            }//end for

            #endregion

            if (status == COSOK)
            {
                success = true;

                // An all-zero file yields a reply holding only the eight card-number bytes.
                bool IsZero = Array.TrueForAll(buffer, p => p == 0x00);

                byte[] result = null;
                if (!IsZero)
                {
                    byte[] trimBuffer = TrimEndZeros(buffer);
                    result = new byte[8 + trimBuffer.Length];
                    Buffer.BlockCopy(trimBuffer, 0, result, 8, trimBuffer.Length);
                }
                else
                {
                    result = new byte[8];
                }

                // cardNo must hold eight bytes here; if it is null Buffer.BlockCopy throws.
                Buffer.BlockCopy(cardNo, 0, result, 0, 8);

                // For file data 31 32 the payload is 10 bytes (card number plus data) and the
                // frame is 17 bytes with length byte 11 and flag 0x97.
                return WrapResult(result, result.Length, 0x97);
            }

            success = false;
            return _FAIL;

        }// end ReadFile

        /// <summary>
        /// 判断文件有没有创建
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        public bool IsFileCreated(byte[] Key)
        {
            int status = COSOK;

            // When both selects succeed, file 0003 is left selected; ReadFile's script selects it
            // again anyway.
            byte[] data = ExeCos("00A40000023F01");//选择主目录

            status = GetStatus(data);
            if (status == COSOK)
            {
                data = ExeCos("00A40000020003");//选择指定文件

                status = GetStatus(data);
                if (status == COSOK)
                {
                    return true;
                }
            }

            return false;
        }

        ///<summary>
        ///让设备发出一声短响
        ///</summary>
        ///<param name="success">当本次数据正常返回时，Success=true，否则Success=false。
        ///</param>
        ///<remarks></remarks>
        public byte[] BeepOK(ref bool success)
        {

            // A positive buzzer return gives the _SUCC frame, anything else _FAIL.
            int res = RFIDReader.YW_Buzzer(ReaderID, 3, 0, 1);
            if (res > 0)
            {
                success = true;
                return _SUCC;
            }
            else
            {
                success = false;
                return _FAIL;
            }

        }// BeepOK

        ///<summary>
        ///让设备发出三声短响
        ///</summary>
        ///<param name="success">当本次数据正常返回时，Success=true，否则Success=false。
        ///</param>
        ///<remarks></remarks>
        public byte[] BeepFail(ref bool success)
        {

            int res = RFIDReader.YW_Buzzer(ReaderID, 1, 1, 3);
            if (res > 0)
            {
                success = true;
                return _SUCC;
            }
            else
            {
                success = false;
                return _FAIL;
            }
                


        }// BeepFail

        /// <summary>
        /// Used by Send after card operations; unlike BeepOK the return value is discarded and no
        /// frame is built.
        /// </summary>
        private void InnerBeepOK()
        {
            RFIDReader.YW_Buzzer(ReaderID, 5, 0, 1);
        }
        private void InnerBeepFail()
        {
            RFIDReader.YW_Buzzer(ReaderID, 3, 1, 3);
        }

        /// <summary>
        /// 卸载文件
        /// </summary>
        /// <param name="Key"></param>
        /// <param name="success"></param>
        /// <returns></returns>
        public byte[] EraseFile(byte[] Key, ref bool success)
        {
            // Holds the encrypted challenge from step 1 so step 2 can append it.
            string STR = "";
            int status = COSOK;
            for (int i = 0; i < COSErase.Length; i++)
            {
                if (i == 1)//GET Challenge
                {
                    byte[] data = ExeCos(COSErase[i]);
                    status = GetStatus(data);
                    if (COSOK != status) break;
                    // Des3 reads the first four bytes of the response, so the challenge must carry
                    // four bytes ahead of the status word.
                    byte[] result = Des3(data, Key);
                    STR = BytesToString(result, result.Length);
                }
                else if (i == 2)//ExternalAuthenticate
                {
                    byte[] data = ExeCos(COSErase[i] + STR);
                    status = GetStatus(data);
                    if (COSOK == status) continue;
                    break;
                }
                else
                {
                    byte[] bs = ExeCos(COSErase[i]);
                    status = GetStatus(bs);
                    if (COSOK != status) break;
                }
            }

            if (status == COSOK)
            {
                success = true;
                return _SUCC;
            }
            success = false;
            return _FAIL;
        }// end EraseFile

        ///<summary>
        ///在已选择主目录下创建一个指定的文件。[
        ///操作顺序：
        ///(1)	 选择主目录  
        ///(2)	获取随机数据
        ///(3)	校验主目录操作密钥
        ///(4)	新建文件
        ///]
        ///</summary>
        ///<param name="FileSize">指定的文件大小</param>
        ///<param name="Key">安全操作密钥</param>
        ///<param name="PIN">PIN</param>
        public bool CreateFile(UInt16 FileSize, byte[] Key, byte[] PIN )
        {
            // Carries the hex of the encrypted challenge from each challenge step to the
            // authenticate step that follows it.
            string STR = ""; //to save data pass to next string
            int status = COSOK;
            for (int i = 0; i < COSCreate.Length; i++)
            {
                if (i == 1 || i == 9 || i == 19)//Gain Challenge
                {
                    byte[] data = ExeCos(COSCreate[i]);
                    status = GetStatus(data);
                    if (COSOK != status) break;
                    byte[] result;
                    // The first authentication, before the directory is erased and rebuilt, uses
                    // the all-FF key; the later ones use Key, which steps 6, 7, 14, 15 and 16
                    // write into the new directories.
                    if (i == 1) result = Des3(data, BlankKey);
                    else result = Des3(data, Key); //Authenticate
                    STR = BytesToString(result, result.Length);
                }
                else if (i == 2 || i == 10 || i == 20)//ExternalAuthenticate
                {
                    byte[] data = ExeCos(COSCreate[i] + STR);
                    status = GetStatus(data);
                    if (COSOK == status) continue;
                    break;
                }
                else if (i == 6 || i == 7 || i == 14 || i == 15 || i == 16)
                {
                    // Appends all 16 key bytes as 32 hex digits to the key-update command.
                    byte[] data = ExeCos(COSCreate[i] + BytesToString(Key, 16));
                    status = GetStatus(data);
                    if (COSOK == status) continue;
                    break;
                }
                else if (i == 21)
                {
                    // Replaces the four hex digits at positions 12 to 15 with the size: for 200
                    // the command "80E0000307280010F1F1FFFF" becomes "80E00003072800C8F1F1FFFF".
                    byte[] data = ExeCos(
                            COSCreate[i].Substring(0, 12) + FileSize.ToString("X4") + COSCreate[i].Substring(16, 8)
                        );//Create 				
                    status = GetStatus(data);
                    if (COSOK == status) continue;
                    break;
                }
                else if (i == 17)
                {
                    // Appends the first three PIN bytes as six hex digits to the add-PIN command.
                    byte[] data = ExeCos(COSCreate[i] + BytesToString(PIN, 3));
                    status = GetStatus(data);
                    if (COSOK == status) continue;
                    break;
                }
                else
                {
                    byte[] data = ExeCos(COSCreate[i]);
                    status = GetStatus(data);
                    if (COSOK != status) break;
                }
            }
            // status holds the result of the last command sent, so true means every step up to the
            // end returned 0x9000.
            return status == COSOK;
        }// end CreateFile
        #region 关闭读卡器
         
        ///<summary>
        ///关闭（USB_HID和RS232接口）
        /// </summary>
        ///<remarks></remarks>
        public void CloseReader(ref bool success)
        {
            try
            {
                LogHelper.LogInfo("准备关闭FM读卡器！");
                int res = 1;
                if (res > 0)
                {
                    LogHelper.LogInfo("关闭FM读卡器成功！");
                    success = true;
                }
                else
                {
                    LogHelper.LogInfo("关闭FM读失败！");
                    success = false;
                }
            }
            catch (Exception e)
            {
                success = false;
                LogHelper.LogInfo("关闭FM读失败！");
                LogHelper.LogError(e);
            }
        }// end CloseReader
        #endregion

        /// <summary>
        /// 打开读卡器
        /// </summary>
        public static bool OpenReader()
        {
            LogHelper.LogInfo("开始YW_USBHIDInitial");
            // The handle is stored in the static field, so every instance uses whichever reader
            // was opened last; only a positive handle counts as open.
            ReaderID = RFIDReader.YW_USBHIDInitial();//USB 初始化连接
            LogHelper.LogInfo("结束YW_USBHIDInitial，返回值：" + ReaderID);
            return ReaderID > 0;
        }

        /// <summary>
        /// 控制天线的开关
        /// </summary>
        public void AntPower(bool On)
        {
            // RequestCard switches this off and on to make the card start afresh before each
            // selection.
            RFIDReader.YW_AntennaStatus(ReaderID, On);
        }
        #endregion

        #region 其他方法

        private bool IsNoCard()
        {
            // A null cardNo and an all-zero one both count as no card, which is why failure paths
            // set it to null.
            if (cardNo == null) return true;
            return Array.TrueForAll(cardNo, p => p == 0x00);
        }


        private void FlushLed()
        {
            // Called before every COS command sent by ExeCos, so the LED flashes once per command.
            RFIDReader.YW_Led(ReaderID, 1, 1, 1, 1, 2);
        }

        /// <summary>
        /// 把指定的byte数组转化为十六进制字符串，为命令向读卡器传递提供数据
        /// </summary>
        /// <param name="byteArray">要转换的数组</param>
        /// <param name="Count">要转换的长度（从头长度）</param>
        /// <returns></returns>
        
        #region  Bytes To String and oppsite
        private string BytesToString(byte[] byteArray, int Count)
        {
            // Converts at most Count bytes and never more than the array holds; a three-byte PIN
            // gives six hex digits.
            StringBuilder sb = new StringBuilder();
            int tmpCount = Count;
            if (tmpCount > byteArray.Length) tmpCount = byteArray.Length;
            for (int i = 0; i < tmpCount; i++)
            {
                sb.Append(byteArray[i].ToString("X2"));
            }
            return sb.ToString().ToUpper();

        }
        /// <summary>
        /// byteArray must hold at least half the string's length. An odd-length string returns 0
        /// and writes nothing; a bad hex pair returns 0, but the bytes before it have already been
        /// written.
        /// </summary>
        private int StringToBytes(string s, byte[] byteArray)
        {
            int len = s.Length;
            if (len % 2 != 0) return 0;
            len = len / 2;
            try
            {
                for (int i = 0; i < len; i++)
                {
                    byteArray[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
                }
                return len;

            }
            catch (Exception) { return 0; }
        }

        #endregion
        /// <summary>
        /// 把cos指令的字符串转化为数组，然后去执行该cos指令返回结果集
        /// </summary>
        /// <param name="cosstr"></param>
        /// <returns></returns>
        private byte[] ExeCos(string cosstr)
        {
            // The converted length is ignored, so an odd-length string sends an array of length/2
            // zero bytes rather than failing.
            int TTL = cosstr.Length / 2;
            byte[] cos = new byte[TTL];
            TTL = StringToBytes(cosstr, cos);

            return ExeCos(cos);
        }
        /// <summary>
        /// 执行cos指令，COS指令是一套遵循 ISO/IEC 7816-4
        /// 规范 的专用于智能卡操作的命令集。
        /// 它以字节为单位与外界进行交互，并且采用 ASCII 码格式。
        /// 考虑到应用与阅读上的方便，开发人员也可以将其转
        /// 换为十六进制子串（表示为Hex）。
        /// 本接口提供的COS指令函数参数设计使用Hex子串格式，
        /// 返回值为COS指令执行结果的字符串，请根据需要自行
        /// 转换为ASCII码格式（请参见“ASCII码字符表”）。
        /// </summary>
        /// <param name="cos"></param>
        /// <returns></returns>
        private byte[] ExeCos(byte[] cos)
        {
            Int64 retlen = 0;
            // Up to 500 response bytes are accepted; the returned array holds the data followed by
            // the two status bytes, and null on failure, which GetStatus turns into -1.
            byte[] response = new byte[500];
            FlushLed();
            int status = RFIDReader.YW_TypeA_COS(ReaderID, cos.Length, cos, ref retlen, response);
            if (status > 0)
            {
                byte[] result = new byte[retlen];
                Array.Copy(response, result, retlen);
                return result;
            }
            return null;
        }
        /// <summary>
        /// 卡密钥加密
        /// </summary>
        /// <param name="Org"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        private byte[] Des3(byte[] Org, byte[] Key)
        {
            // Only the first four bytes of the card's reply are used, padded with zeros to an
            // eight-byte block; the eight-byte output becomes the 16 hex digits that the
            // authenticate command "0082000008" expects.
            byte[] Input = new byte[8];
            byte[] Output = new byte[8];
            Array.Clear(Input, 0, 8);
            Array.Copy(Org, Input, 4);
            RFIDReader.DES3(0, Key, Input, Output);
            return Output;
        } //DES3

        /// <summary>
        /// 获取状态码
        /// </summary>
        /// <param name="b"></param>
        /// <returns></returns>
        private int GetStatus(byte[] b)
        {
            // A null or one-byte response gives -1, which never equals 0x9000, so the calling
            // script stops. Status bytes 90 00 give 0x9000 and 6A 82 give 0x6A82.
            if (b == null || b.Length < 2) return -1;
            try
            {
                var len = b.Length;
                return (b[len - 2] << 8) | b[len - 1];
            }
            catch (Exception ex)
            {
                LogHelper.LogError(ex);
            }
            return -1;
        }//end GetStatus

        /// <summary>
        /// 组合返回值
        /// </summary>
        /// <param name="sn"></param>
        /// <param name="len"></param>
        /// <param name="flag"></param>
        /// <returns></returns>
        private byte[] WrapResult(byte[] sn, int len, byte flag)
        {
            // The frame is len + 7 bytes, and byte 2 counts the flag plus payload: len 8 gives a
            // 15-byte frame with 9 in byte 2. sn must hold at least len bytes or BlockCopy throws.
            byte[] result = new byte[len + 7];
            result[0] = 0x02;
            result[1] = 0xA0;
            result[2] = (byte)(len + 1);
            result[3] = flag;

            result[result.Length - 1] = 0x03;
            result[result.Length - 2] = 0x00;
            result[result.Length - 3] = 0x00;

            Buffer.BlockCopy(sn, 0, result, 4, len);

            return result;
        }



        /// <summary>
        /// 转换卡类型
        /// </summary>
        /// <param name="innerCardType"></param>
        /// <returns></returns>
        private byte ConvertCardType(byte innerCardType)
        {
            return innerCardType;
        }

        /// <summary>
        /// 字节数组尾巴去 0
        /// </summary>
        /// <param name="all"></param>
        /// <returns></returns>
        private byte[] TrimEndZeros(byte[] all)
        {
            
            // The loop stops at index 1, and it moves down only while a pair of zeros sits at i
            // and i-1, so a single zero inside the data survives.
            int i = all.Length - 1;
            while (i > 1)
            {
                if (all[i] == 0x00 && all[i - 1] == 0x00)
                {
                    i--;
                }
                else
                {
                    break;
                }
            }

            // Keeps the bytes before index i, and the byte at i when it is nonzero. For
            // {31 32 00 00 00}, i moves from 4 to 2 and the result is {31 32}.
            if (all[i] != 0x00) i++;
            // For {31 00 32 00}, i stops at 3 and the result is {31 00 32}: the lone trailing zero
            // is dropped and the inner one kept.
            byte[] result = new byte[i];
            Buffer.BlockCopy(all, 0, result, 0, i);
            return result;
        }
        #region FM方法wapper

        /// <summary>
        /// 写数据到文件
        /// </summary>
        /// <param name="Key">密钥</param>
        /// <param name="Offset">偏移量 0</param>
        /// <param name="WriteByteCount">要写的字节数</param>
        /// <param name="Content">写的内容</param>
        /// <param name="success">是否成功</param>
        /// <returns></returns>
        public byte[] WriteFile(byte[] Key, UInt16 Offset, byte WriteByteCount, byte[] Content, ref bool success)
        {
            LogHelper.LogInfo("WriteFile:");
            LogHelper.LogInfo(CardReadWriteHelper.ByteArrayToString(Content));

            string STR = "";
            // Starts at -1 so the result is a failure unless some command actually returns 0x9000.
            int status = -1;
            for (int i = 0; i < COSWrite.Length; i++)
            {
                if (i == 2)//Authenticate
                {
                    byte[] data = ExeCos(COSWrite[i]);
                    status = GetStatus(data);
                    if (COSOK != status) break;
                    // The key passed in encrypts the challenge; the card must accept it in the
                    // next step or the write is never sent.
                    byte[] result = Des3(data, Key);
                    STR = BytesToString(result, result.Length);
                }
                else if (i == 3)//ExternalAuthenticate
                {
                    byte[] data = ExeCos(COSWrite[i] + STR);
                    status = GetStatus(data);
                    if (COSOK == status) continue;
                    break;
                }
                else if (i == 4)
                {
                    // For offset 0 and 120 bytes the command is "00D6" + "0000" + "78" followed by
                    // 240 hex digits of data.
                    byte[] data = ExeCos(
                            COSWrite[i] + Offset.ToString("X4") + WriteByteCount.ToString("X2") +
                            BytesToString(Content, WriteByteCount)
                        );//Write binary
                    status = GetStatus(data);
                    if (COSOK == status) continue;
                    break;
                }
                else
                {
                    byte[] bs = ExeCos(COSWrite[i]);
                    status = GetStatus(bs);
                    if (COSOK != status) break;
                }
            }
            if (status == COSOK)
            {
                success = true;
                return _SUCC;
            }
            success = false;
            return _FAIL;
        }// end WriteFile

        /// <summary>
        /// 复位卡
        /// </summary>
        /// <returns>重置信息</returns>
        public string ResetCard()
        {
            int Len = 0;
            byte[] ATS = new byte[100]; //MIFARE uses 4 bytes, CPU cards use more
            string rtnStr = "";
            // On success the Len bytes the reader reports are turned into hex; on failure the
            // empty string is returned.
            if (RFIDReader.YW_TypeA_Reset(ReaderID, 0x52, 1, ref Len, ATS) > 0)
            {
                rtnStr = BytesToString(ATS, Len);//write back data
            }
            return rtnStr;
        }// end ResetCard

        /// <summary>
        /// 重置卡
        /// </summary>
        /// <returns></returns>
        private bool ResetCardWrap()
        {

            // An empty reset answer means the card did not respond, and RequestCard then fails.
            string res = this.ResetCard();
            if (res == "")
            {
                return false;
            }
            return res != "";

        }
        #endregion
        #endregion
        #endregion

        #region IDispose 
        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            bool res = false;
            // The success flag from CloseReader is discarded.
            CloseReader(ref res);
        }
        #endregion
    }
}
