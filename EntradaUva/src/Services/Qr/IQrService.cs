/*
 * Contract for encoding a turn as QR bytes, and for checking QR text and decoding it back to a
 * turn.
 */
using EntradaUva.Models;
using System.Threading.Tasks;

namespace EntradaUva.Services.Qr
{
    public interface IQrService
    {
        Task<byte[]> GetTurnoQr(TurnoUva turno);
        bool IsValidTurnoQr(string qrText);
        Task<TurnoUva> GetTurno(string qrText);
    }
}
