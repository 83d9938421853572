/*
 * Declares an asynchronous call search for a QSO, optionally silent.
 */
using System.Threading.Tasks;
using NORDABEX.BE.Contact;

namespace NORDABEX.INTERFACES
{
    public interface iSearchEngines
    {
        Task SearchCallAsync(QSO qso, bool silent = false);
    }
}
