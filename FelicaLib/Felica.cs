/*
 * Wraps the native felicaPasori.dll so a PaSoRi reader can be opened, polled for a card, and asked
 * for that card's IDm as a hex string. The constructor opens and initializes the reader, throwing
 * if either step fails. polling swaps the held card handle for a new one, and getIDm reads from
 * whatever handle the last polling left. The reader handle and card handle are the shared state.
 * Callers construct, call polling until it returns 0, then call getIDm. Dispose, or the finalizer
 * through it, frees the card handle before closing the reader.
 */
using System;
using System.Runtime.InteropServices;
using FelicaLib;
using FelicaPointManager;

namespace FelicaLib
{
    //--------- Felica初期化系

	/// <summary>
    /// PaSoRiを通じてFelicaのIDmを読み取るクラス。
    /// </summary>
    public class Felica : IDisposable
    {
        #region DLLインポートの定義
		/// <summary>
		/// Returned by polling and getIDm on success.
		/// </summary>
		private const Int16 RETCODE0 = 0;		//正常終了
		/// <summary>
		/// Returned by polling when no card answered, and by getIDm when no card handle is held.
		/// </summary>
		private const Int16 RETERRCD = -1;		//異常終了

        /// <summary>
        /// DLLimport
        /// </summary>
        /// <param name="dummy"></param>
        [DllImport("felicaPasori.dll", CallingConvention = CallingConvention.Cdecl)]
        extern static IntPtr pasori_open(string dummy);


        /// <summary>
        /// DLLimport
        /// </summary>
        /// <param name="p"></param>
		[DllImport("felicaPasori.dll", CallingConvention = CallingConvention.Cdecl)]
		extern static void pasori_close(IntPtr p);


        /// <summary>
        /// DLLimport
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
		[DllImport("felicaPasori.dll", CallingConvention=CallingConvention.Cdecl)]
		extern static int pasori_init(IntPtr p);


        /// <summary>
        /// DLLimport
        /// </summary>
        /// <param name="p"></param>
        /// <param name="systemcode"></param>
        /// <param name="rfu"></param>
        /// <param name="time_slot"></param>
        /// <returns></returns>
		[DllImport("felicaPasori.dll", CallingConvention = CallingConvention.Cdecl)]
		extern static IntPtr felica_polling(IntPtr p, ushort systemcode, byte rfu, byte time_slot);


        /// <summary>
        /// DLLimport
        /// </summary>
        /// <param name="f"></param>
		[DllImport("felicaPasori.dll", CallingConvention=CallingConvention.Cdecl)]
		extern static void felica_free(IntPtr f);


        /// <summary>
        /// DLLimport
        /// </summary> 
        /// <param name="f"></param>
        /// <param name="data"></param>
		[DllImport("felicaPasori.dll", CallingConvention=CallingConvention.Cdecl)]
		extern static void felica_getidm(IntPtr f, Byte[] data);
		#endregion
	
		/// <summary>
		/// Reader handle from pasori_open; every native call in this class needs it, and Dispose
		/// closes it.
		/// </summary>
		IntPtr pasorip = IntPtr.Zero;   //パソリデバイスは未接続
        /// <summary>
        /// Card handle from felica_polling; each polling call replaces it, and getIDm reads from
        /// it.
        /// </summary>
        IntPtr felicap = IntPtr.Zero;   //Felica未通信デバイス


        /// <summary>
        /// パソリをオープンして初期化する。
        /// </summary>
		//Felicaのコンストラクタ
        public Felica()
        {
            // Both steps must succeed, in this order, before the object is usable.
            try
            {
                //パソリのオープン
                this.pasorip = pasori_open(null);
                // A zero handle means the reader could not be opened.
                if (this.pasorip == IntPtr.Zero)
                {
                    throw new FelimsException("Felica Felica felicaPasori.dllが開けません");
                }

                //初期化
                if (Felica.pasori_init(this.pasorip) != 0)
                {
                    // pasori_init returns nonzero when the reader cannot be initialized.
                    throw new FelimsException("Felica Felica PaSoRiに接続できません");
                }
            }
            catch (FelimsException fe)
            {
				// The caught message already carries the prefix, so the rethrown message has it
				// twice.
				throw new FelimsException("Felica Felica " + fe.Message);
            }
            catch (Exception e)
            {
                // Any other exception is rethrown as a plain Exception, so callers see only the
                // message text, not the original type.
                throw new Exception("Felica Felica " + e.Message);
            }
        }

        /// <summary>
        /// 解放処理。
        /// </summary>
        public void Dispose()
        {
			//Felicaのクローズ
			if( this.felicap != IntPtr.Zero )
			{
				// The card handle is freed before the reader is closed.
				felica_free( this.felicap );
				// Zeroing the handle makes a second Dispose, including the one from the finalizer,
				// skip this block.
				this.felicap = IntPtr.Zero;
			}
			//パソリのクローズ
			if( this.pasorip != IntPtr.Zero )	
			{
				// After this, polling and getIDm have no reader to talk to.
				pasori_close( this.pasorip );
                this.pasorip = IntPtr.Zero;  //読み取りはこれ以上不可
			}
        }

		/// <summary>
        /// デストラクタ。
		///	オブジェクトが不必要になったときに、オブジェクト指向型プログラミング言語から
		///	暗黙的に呼び出されるメソッド。
		/// </summary>
        ~Felica()
        {
            // Handles zeroed by an earlier explicit Dispose make this call do nothing.
            Dispose();
        }

        //--------- Felica通信文字列系

        /// <summary>
        /// ポーリング
        /// </summary>
        public Int16 polling()
        {
			// Stays -1 unless a card handle comes back.
			Int16 retcode = RETERRCD;

			//Felicaのクローズ
			try
			{
                // Releases the handle from the previous poll before the field is overwritten
                // below.
                Felica.felica_free(this.felicap);
			}
			catch (Exception e)
			{
                throw new FelimsException("Felica polling felica_freeが失敗しました");
			}

			// SystemCode.Any is passed as the system code, with 0 for both rfu and time_slot.
			try
			{
				//ポーリング
				this.felicap= Felica.felica_polling(this.pasorip, (ushort)SystemCode.Any, 0, 0);
                // A zero handle means no card answered this poll.
                if (this.felicap != IntPtr.Zero)
				{
					retcode = RETCODE0;
				}
			}
			catch (Exception e)
			{
		        throw new FelimsException("Felica polling felica_pollingが失敗しました");

			}

			// Returns 0 when a card was found and -1 otherwise.
			return( retcode );		
		}
	
              
        /// <summary>
        /// IDmの取得。
        /// </summary>
        public Int16 getIDm(out string idm)
        {
			// idm is empty on the early return.
			idm = "";
            
			//felicapが未取得の時は-1を返して処理を終了
			if( this.felicap == IntPtr.Zero )
			{
				// The caller must get a 0 from polling before calling this.
				return( RETERRCD );
			}
			
			// The native call fills exactly these 8 bytes.
			Byte[] Data = new Byte[8];
			try
			{
                //felicaからIDmを読み取る。
				Felica.felica_getidm(this.felicap, Data);
			}
			catch(Exception)
			{
                throw new FelimsException("Felica getIDm felica_getidmが失敗しました");
			}
			
			try
			{
				// Reversal prints the last byte first; bytes 01 02 03 04 05 06 07 08 become
				// "0807060504030201".
				Array.Reverse(Data);
				for(int i = 0; i < Data.Length; i++) //dataの配列の数を超えるまで
				{
					// X2 gives two uppercase hex digits per byte, so 8 bytes always yield 16
					// characters.
					idm += string.Format("{0:X2}", Data[i]);   //　dataの各バイトを16進数２文字表示とする→結果idmに収納
                }
			}
			catch(Exception e)
			{
                throw new Exception("Felica getIDm " + e.Message);
			}
            // Returns 0 with idm holding the 16-character string.
            return RETCODE0;
		}

	}
}
