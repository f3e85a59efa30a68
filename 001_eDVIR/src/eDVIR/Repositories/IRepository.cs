/*
 * Single entry point to the local database: one repository per entity type, the database file
 * path, and ApplySchemaChanges for cancellable schema updates. It is IDisposable, so the owner
 * must dispose it when finished.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace eDVIR.Repositories
{
    public interface IRepository
        : IDisposable
    {
        string DatabaseFilePath { get; }

        IUserRepository Users { get; }

        ICompanyRepository Companies { get; }

        IUnitRepository Units { get; }

        IUnitInspectionRepository UnitInspections { get; }

        IDVIRTemplateRepository DVIRTemplates { get; }

        ITimesheetRepository Timesheets { get; }

        IUnitInspectionDefectPhotoRepository Photos { get; }

        Task ApplySchemaChanges(CancellationToken cancelToken);
    }
}
