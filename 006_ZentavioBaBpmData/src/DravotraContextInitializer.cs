/*
 * Drops and recreates the DravotraContext database when its model changes, adding no seed data.
 */
using System.Data.Entity;

namespace Zentavio.Ba.Bpm.Data
{
    public class DravotraContextInitializer : DropCreateDatabaseIfModelChanges<DravotraContext>
    {
        protected override void Seed(DravotraContext context)
        {
        }
    }
}
