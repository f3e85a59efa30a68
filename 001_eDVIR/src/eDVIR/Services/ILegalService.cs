/*
 * Shows the EULA prompt when it is required, returning a bool, and the open-source license
 * disclosure.
 */
using System.Threading.Tasks;

namespace eDVIR.Services
{
    public interface ILegalService
    {
        Task<bool> ShowEulaPromptIfRequired();

        bool IsEulaRequired();

        Task ShowOpenSourceLicenseDisclosure();
    }
}
