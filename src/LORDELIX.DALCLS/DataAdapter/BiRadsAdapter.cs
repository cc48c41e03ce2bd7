/*
 * Creates the birads lookup table keyed by ma, only when it does not exist yet.
 */
using DataHelper;

namespace LORDELIX.DALCLS.DataAdapter
{
    public class BiRadsAdapter
    {
        public void CreateTable()
        {
            ClsDuLieu.ThucThi("CREATE TABLE IF NOT EXISTS birads (ma varchar(20) PRIMARY KEY, ten varchar(200), diengiai text)");
        }
    }
}
