using System.Data.SqlTypes;
using BELDEREX.Base.Classes;
using Xunit;

namespace SyneRel.Tests
{
    public class SqlDBTypeConverterTests
    {
        [Fact]
        public void WrapsPlainValuesAndUnwrapsThemBack()
        {
            var c = new SqlDBTypeConverter();
            Assert.Equal(new SqlInt32(7), c.ConvertFrom(null, null, 7));
            Assert.Null(c.ConvertFrom(null, null, System.DBNull.Value));
            Assert.Equal("x", c.ConvertTo(null, null, new SqlString("x"), typeof(string)));
        }
    }
}
