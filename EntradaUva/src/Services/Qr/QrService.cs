/*
 * Turns a turno into a QR code and back. GetTurnoQr encodes "$TURNO$" followed by the turno Id
 * into PNG bytes. GetTurno and IsValidTurnoQr split scanned text on that tag and parse the first
 * remaining piece as an int; GetTurno then fetches the turno through the IWebService resolved at
 * construction. Failures inside the try blocks are logged, and the method returns null or false.
 */
using System;
using System.Threading.Tasks;
using EntradaUva.Helpers;
using EntradaUva.Models;
using EntradaUva.Resources;
using EntradaUva.Services.WebService;
using Rendara.XamarinViewModelsBase;
using QRCoder;

namespace EntradaUva.Services.Qr
{
   public class QrService : IQrService
   {
      private const string TAG_QR = "$TURNO$";
      private readonly IWebService _webService;

      public QrService()
      {
         _webService = Rendara.XamarinViewModelsBase.Locator.Instance.Resolve<IWebService>();
      }

      public async Task<byte[]> GetTurnoQr(TurnoUva turno)
      {
         // Id 0 is rejected the same way as null. This check is outside the try, so the exception
         // reaches the caller.
         if (turno == null || turno.Id == 0)
         {
            throw new InvalidOperationException(AppResource.ErrorTurnoQr);
         }

         byte[] bytes = null;

         try
         {
            await Task.Run(() =>
            {
               // For Id 42 the encoded text is "$TURNO$42". ECC level L is QRCoder's lowest error
               // correction, and GetGraphic(20) draws 20 pixels per module.
               string text = string.Format("{0}{1}", TAG_QR, turno.Id);
               QRCodeGenerator qrGenerator = new QRCodeGenerator();
               QRCodeData qrCodeData = qrGenerator.CreateQrCode(text, QRCodeGenerator.ECCLevel.L);
               PngByteQRCode qrCode = new PngByteQRCode(qrCodeData);
               bytes = qrCode.GetGraphic(20);
            });
         }
         catch (Exception ex)
         {
            GlobalValues.LOG.WriteLogErr(typeof(QrService).ToString(), "GetTurnoQr", ex);
         }

         return bytes;
      }

      public async Task<TurnoUva> GetTurno(string qrText)
      {
         TurnoUva turno = null;

         try
         {
            // The split uses RemoveEmptyEntries, so "$TURNO$42" gives ["42"]. Text without the
            // tag, such as "42", also gives ["42"] and is accepted. Null text throws inside the
            // try, so the method returns null.
            string[] tokens = SplitTurnoQr(qrText);

            if (tokens != null && tokens.Length > 0)
            {
               if (int.TryParse(tokens[0], out int turnoId))
               {
                  turno = await _webService.GetTurno(turnoId);
               }
            }
         }
         catch (Exception ex)
         {
            GlobalValues.LOG.WriteLogErr(typeof(QrService).ToString(), "GetTurno", ex);
         }

         return turno;
      }

      public bool IsValidTurnoQr(string qrText)
      {
         bool isValidQr = false;

         try
         {
            string[] tokens = SplitTurnoQr(qrText);

            if (tokens != null && tokens.Length > 0)
            {
               if (int.TryParse(tokens[0], out int turnoId))
               {
                  isValidQr = true;
               }
            }
         }
         catch (Exception ex)
         {
            GlobalValues.LOG.WriteLogErr(typeof(QrService).ToString(), "GetTurno", ex);
         }

         return isValidQr;
      }

      private string[] SplitTurnoQr(string qrText)
      {
         return qrText.Split(new string[] { TAG_QR }, StringSplitOptions.RemoveEmptyEntries);
      }
   }
}
