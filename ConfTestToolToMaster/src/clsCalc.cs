/*
 * Bit and byte helpers with no shared state. The two instance methods read or write one flag in a
 * two-byte bitmap addressed by a 1-based area code, eight codes per byte with the lowest bit
 * first. The static helpers turn ASCII hex text into bytes and reverse byte order.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;


namespace Conf_TestTool_ToMaster
{
    class clsCalc
    {
        private const ushort C_ZERO = 0x00;
        /// <summary>
        /// Flags per byte: codes 1–8 map to data[0] bits 0–7, and codes 9–16 map to data[1].
        /// </summary>
        private const ushort MAX_AREACODE = 0x08;

        public clsCalc()
        {
        }

        ~clsCalc()
        {
        }

        /// <summary>
        /// Returns true only when the code's bit is set; a code of 0 or above 16, or any caught
        /// exception, gives false.
        /// </summary>
        public bool CheckBitOnOff(byte[] data, ushort max, ushort areacode)
        {
            bool ret = false;

            ushort Capacity = 0;
            byte mask = 0x01;
            byte readData = 0x00;

            bool loopend = false;
            ushort h = 0;
            ushort l = 0;

            // Subtracting 8 until at most 8 remain picks the starting byte: code 10 gives h = 1,
            // then j = 1 matches, so bit 0x02 of data[1] is tested.
            l = areacode;
            try
            {
                while (l > MAX_AREACODE)
                {
                    l -= MAX_AREACODE;
                    h++;
                }

                for (ushort i = h; i < 2; i++)
                {
                    for (ushort j = 0; j < 8; j++)
                    {
                        Capacity = (ushort)(j + 1 + (i * MAX_AREACODE));
                        if (Capacity == areacode)
                        {
                            mask = (byte)(0x01 << j);
                            readData = (byte)(data[i] & mask);
                            if (readData != C_ZERO)
                            {
                                ret = true;
                            }
                            loopend = true;
                            break;
                        }
                    }
                    if (loopend)
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }

            return ret;
        }

        /// <summary>
        /// Sets the code's bit when onoff is true and clears it otherwise; returns true only if a
        /// bit was written, so a code outside 1–16 leaves data unchanged.
        /// </summary>
        public bool ControlBitOnOff(ushort max, ushort areacode, bool onoff, ref byte[] data)
        {
            bool ret = false;
            ushort Capacity=0;
            byte mask = 0x01;

            try
            {
                for (ushort i = 0; i < 2; i++)
                {
                    for (ushort j = 0; j < 8; j++)
                    {
                        Capacity = (ushort)(j + 1 + (i * MAX_AREACODE));
                        if (Capacity == areacode)
                        {
                            mask = (byte)(0x01 << j);

                            if (onoff)
                            {
                                data[i] = (byte)(data[i] | mask);
                            }
                            else
                            {
                                // Code 3 gives mask 0x04, inverted to 0xFB, so the AND clears that
                                // bit and keeps the other seven.
                                mask = (byte)(mask ^ 0xFF);
                                data[i] = (byte)(data[i] & mask);
                            }
                            ret = true;

                            break;
                        }
                    }
                    if (ret)
                    {
                        break;
                    }
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Replaces byteData with the values of the hex pairs in its first len characters, so
        /// "1A2F" with len 4 becomes {0x1A, 0x2F}; an odd len drops the last character.
        /// </summary>
        public static void AsciiToBin(ref byte[] byteData, int len)
        {
            // The text is read before the resize shrinks the array.
            string strdata = System.Text.Encoding.ASCII.GetString(byteData);//文字コードに変換

            Array.Resize(ref byteData, len / 2);

            //先頭から2文字づつ処理
            for (int i = 0; i < len / 2; i++)
            {
                string stmp = strdata.Substring(i * 2, 2);
                byteData[i] = byte.Parse(stmp, System.Globalization.NumberStyles.HexNumber);
            }
        }

        public static ushort EndianSwapUS(ushort val)
        {
            // 0x1234 becomes 0x3412.
            ushort ret = (ushort)((((val >> 0x08) & 0x00FF) | ((val << 0x08) & 0xFF00)));

            return ret;
        }

        public static ulong EndianSwapUL(ulong val)
        {
            // Reverses the low four bytes and masks off everything above them: 0x11223344 becomes
            // 0x44332211.
            ulong ret = ( ((val >> 0x18) & 0x00000000000000FF) | ((val >> 0x08) & 0x000000000000FF00)
                               | ((val << 0x08) & 0x0000000000FF0000) | ((val << 0x18) & 0x00000000FF000000) );

            return ret;
        }

        public static double EndianSwapD(double val)
        {
            double result;

            byte[] buf = BitConverter.GetBytes(val);

            // Reversing all eight bytes of the double's representation swaps between little- and
            // big-endian layouts.
            result = BitConverter.ToDouble(new byte[] { buf[7], buf[6], buf[5], buf[4], buf[3], buf[2], buf[1], buf[0] }, 0);

            return result;
        }
    }
}
