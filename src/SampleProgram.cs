using BtLib;
using System;
using System.Diagnostics;
using System.Text;

namespace VariableLengthSample
{
    class SampleProgram
    {
#if DEBUG
        const string FILENAME = @"c:\tmp\vlen\variablelengthtest.mkd" + "\0";
#else
        const string FILENAME = @"variablelengthtest.mkd" + "\0";
#endif
        static byte[] posblk = new byte[128];
        static byte[] dummy_data = new byte[128];
        static byte[] fn = ASCIIEncoding.ASCII.GetBytes(FILENAME);

        static Encoding enc;

        static void Main(string[] args)
		{
            short l = 0;

            // Set encoding based on code page
            enc = Encoding.GetEncoding("us-ascii");

			//ファイルオープン
            var ret = Native.BtrCall(Operation.Open, posblk, dummy_data, ref l, fn,
                (short)fn.Length, (short)0);


            l = 128;
            short keylen = 10;
            byte[] data = new byte[l];
            byte[] key = new byte[keylen];



            //先頭レコードをセットする
            ret = Native.BtrCall(Operation.GetFirst, posblk, data, ref l, key, keylen, (short)0);
            while (ret == 0)
            {
				//読み込めた場合
                string buf = enc.GetString(data, 0, l);
                Console.WriteLine("result = " + buf.ToString());

                //次のレコードを読み込む
                l = 128;
                ret = Native.BtrCall(Operation.GetNext, posblk, data, ref l, key, keylen, (short)0);
			}
            if (ret != 9)
            {
                System.Diagnostics.Debug.WriteLine("btrcall error " + ret.ToString());
            }

			//ファイルクローズ
            ret = Native.BtrCall(Operation.Close, posblk, dummy_data, ref l, dummy_data, (short)0, (short)0);
        }
    }
}
