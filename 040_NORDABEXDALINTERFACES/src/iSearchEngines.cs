/*
 * Declares an asynchronous callsign lookup for a QSO, with an optional quick mode that defaults to
 * false.
 */
using NORDABEX.BE.Contact;
using System.Threading.Tasks;

namespace NORDABEX.DAL.INTERFACES
{
    public interface iSearchEngines
    {
        Task SearchCallAsync(QSO data, bool quick = false);
    }
}
