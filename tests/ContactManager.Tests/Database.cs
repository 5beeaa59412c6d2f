using System;
using System.Data.Linq;
using System.Data.SqlServerCe;
using System.IO;
using Infrastructure.Model.Repositories;

namespace ContactManager.Tests
{
    /// <summary>
    /// A temporary copy of the built ContactManager.sdf, opened as the desktop program opens it:
    /// one DataContext on a SqlCeConnection and one UnitOfWork.
    /// </summary>
    public sealed class Database : IDisposable
    {
        public readonly string Path;
        public readonly UnitOfWork Uow;

        public Database()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".sdf");
            File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ContactManager.sdf"), Path);
            Uow = new UnitOfWork(Open());
        }

        /// <summary>
        /// A second context on the same file, to see what was really stored.
        /// </summary>
        public DataContext Open()
        {
            return new DataContext(new SqlCeConnection("Data Source=" + Path));
        }

        public void Dispose()
        {
            Uow.Dispose();
            File.Delete(Path);
        }
    }
}
