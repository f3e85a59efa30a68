/*
 * Gives callers one entry point to the SQLite database file edvir.db, which sits in the device's
 * local directory. Each typed repository is built by reflection and handed an eDVIRDataContext,
 * which is created from DatabaseFilePath. The repositories share no state except that context
 * argument. Callers reach the data through the interface properties. ApplySchemaChanges brings the
 * schema up to date with the EF Core migrations.
 */
using System;
using System.Data.Common;
using System.IO;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using eDVIR.Data;
using eDVIR.Infrastructure;
using Microsoft.EntityFrameworkCore;
using MvvmCross;

namespace eDVIR.Repositories
{
    public class Repository : IRepository, IDisposable
    {
        Lazy<eDVIRDataContext> dbContext => new Lazy<eDVIRDataContext>(() => eDVIRDataContext.CreateContext(DatabaseFilePath));

        Lazy<UserRepository> users => new Lazy<UserRepository>(() => GetRepo<UserRepository>());
        Lazy<CompanyRepository> companies => new Lazy<CompanyRepository>(() => GetRepo<CompanyRepository>());
        Lazy<UnitRepository> units => new Lazy<UnitRepository>(() => GetRepo<UnitRepository>());
        Lazy<UnitInspectionRepository> unitInspections => new Lazy<UnitInspectionRepository>(() => GetRepo<UnitInspectionRepository>());
        Lazy<DVIRTemplateRepository> dvirTemplates => new Lazy<DVIRTemplateRepository>(() => GetRepo<DVIRTemplateRepository>());
        Lazy<TimesheetRepository> timesheets => new Lazy<TimesheetRepository>(() => GetRepo<TimesheetRepository>());
        Lazy<UnitInspectionDefectPhotoRepository> photos => new Lazy<UnitInspectionDefectPhotoRepository>(() => GetRepo<UnitInspectionDefectPhotoRepository>());


        /// <summary>
        /// Resolved from the MvvmCross IoC container on every read, so IDeviceInfo must be
        /// registered before any context is created.
        /// </summary>
        public string DatabaseFilePath => Path.Combine(Mvx.IoCProvider.Resolve<IDeviceInfo>().GetLocalDirectory(), "edvir.db");
        public IUserRepository Users => users.Value;
        public ICompanyRepository Companies => companies.Value;
        public IUnitRepository Units => units.Value;
        public IUnitInspectionRepository UnitInspections => unitInspections.Value;
        public IDVIRTemplateRepository DVIRTemplates => dvirTemplates.Value;
        public ITimesheetRepository Timesheets => timesheets.Value;
        public IUnitInspectionDefectPhotoRepository Photos => photos.Value;


        public void Dispose()
        {
            dbContext.Value?.Dispose();
        }

        /// <summary>
        /// MigrateAsync applies any pending EF Core migrations and creates the database file if it
        /// does not exist; the token can cancel the work between steps.
        /// </summary>
        public async Task ApplySchemaChanges(CancellationToken token)
        {
            await dbContext.Value.Database.MigrateAsync(token);
        }

        /// <summary>
        /// Each TRepo must have a public constructor that takes an eDVIRDataContext, which all
        /// repositories here do; otherwise Activator throws MissingMethodException.
        /// </summary>
        private TRepo GetRepo<TRepo>()
        {
            return (TRepo)Activator.CreateInstance(typeof(TRepo), dbContext.Value);
        }
    }
}
