using System;
using System.Collections.Generic;
using System.Data.OracleClient;
using Medical.Common.Data;
using Xunit;

namespace Tests.Common
{
    public class OracleDataAccessTests : IDisposable
    {
        private readonly string name = "T_" + Guid.NewGuid().ToString("N").Substring(0, 20);

        public void Dispose()
        {
            OracleDataAccess.ExecuteNoneQuery("delete from XT_XTCS00 where NAME00 like :NAME00", new OracleParameter(":NAME00", name + "%"));
        }

        [Fact]
        public void NamedParametersWriteAndRead()
        {
            int n = OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values (:NAME00, :VALUE0)",
                new OracleParameter(":NAME00", name), new OracleParameter("VALUE0", "it's"));
            Assert.Equal(1, n);
            var table = OracleDataAccess.ExecuteDataSet("select value0 from XT_XTCS00 where NAME00 = :NAME00 and ':X' = ':X'",
                new OracleParameter(":NAME00", name)).Tables[0];
            Assert.Equal("it's", table.Rows[0]["VALUE0"]);
        }

        [Fact]
        public void FailedTransactionKeepsNothing()
        {
            string sql = "insert into XT_XTCS00 (NAME00, VALUE0) values (:NAME00, :VALUE0)";
            Assert.ThrowsAny<Exception>(() => OracleDataAccess.ExecuteTransaction(new List<string> { sql, sql }, new List<Dictionary<string, object>>
            {
                new Dictionary<string, object> { { "NAME00", name }, { "VALUE0", "1" } },
                new Dictionary<string, object> { { "NAME00", name }, { "VALUE0", "2" } }
            }));
            Assert.Equal(0, OracleDataAccess.ExecuteDataSet("select * from XT_XTCS00 where NAME00 = :NAME00", new OracleParameter(":NAME00", name)).Tables[0].Rows.Count);
        }

        [Fact]
        public void EachStatementOfATransactionTakesItsOwnValues()
        {
            string a = name, b = name + "B";
            string sql = "insert into XT_XTCS00 (NAME00, VALUE0) values (:NAME00, :VALUE0)";
            Assert.True(OracleDataAccess.ExecuteTransaction(new List<string> { sql, sql }, new List<Dictionary<string, object>>
            {
                new Dictionary<string, object> { { "NAME00", a }, { "VALUE0", "1" } },
                new Dictionary<string, object> { { ":NAME00", b }, { ":VALUE0", "2" } }
            }));
            var table = OracleDataAccess.ExecuteDataSet("select VALUE0 from XT_XTCS00 where NAME00 in (:A, :B) order by NAME00",
                new OracleParameter(":A", a), new OracleParameter(":B", b)).Tables[0];
            Assert.Equal(new[] { "1", "2" }, new[] { (string)table.Rows[0][0], (string)table.Rows[1][0] });
        }
    
        [Fact]
        public void OracleFormsTheGivenSqlUsesAreTranslated()
        {
            OracleDataAccess.ExecuteNoneQuery("insert into XT_XTCS00 (NAME00, VALUE0) values (:NAME00, 'T_NO_SUCH_NAME')", new OracleParameter(":NAME00", name));
            var row = OracleDataAccess.ExecuteDataSet("select to_char(12) A, rtrim('12.500', '0') B, ':NAME00' C from dual").Tables[0].Rows[0];
            Assert.Equal(new[] { "12", "12.5", ":NAME00" }, new[] { Convert.ToString(row["A"]), Convert.ToString(row["B"]), Convert.ToString(row["C"]) });
            var outer = OracleDataAccess.ExecuteDataSet("select a.NAME00, b.VALUE0 from XT_XTCS00 a, XT_XTCS00 b where a.NAME00 = :NAME00 and b.NAME00(+) = a.VALUE0",
                new OracleParameter(":NAME00", name)).Tables[0];
            Assert.Single(outer.Rows);
            Assert.Equal(DBNull.Value, outer.Rows[0]["VALUE0"]);
            var joined = OracleDataAccess.ExecuteDataSet("select NAME00, '1and' B from XT_XTCS00 where 1=1and NAME00 = :NAME00", new OracleParameter(":NAME00", name)).Tables[0];
            Assert.Equal("1and", joined.Rows[0]["B"]);
            var days = OracleDataAccess.ExecuteDataSet("select trunc(sysdate)-to_date(:D,'yyyymmdd') A from dual",
                new OracleParameter(":D", DateTime.Today.AddDays(-3).ToString("yyyyMMdd"))).Tables[0];
            Assert.Equal(3, Convert.ToInt32(days.Rows[0]["A"]));
        }
    }
}
