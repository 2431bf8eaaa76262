/*
 * Installs a credential twice under one KJYWRBM, reads it back, then deletes it. The second
 * install must replace the first, and a key containing a single quote must come back unchanged.
 */
using System;
using PeldaLin.GARVODOR.Credit;
using PeldaLin.GARVODOR.Types;
using Xunit;

namespace Enterprise.Tests.Credit
{
    [Collection("Database")]
    public class CreditTests
    {
        [Fact]
        public void InstallReplacesReadsBackAndDeletesCredential()
        {
            TestDatabase.Reset();
            var c = new CredHelper { KJYWRBM = "3701020001", CredType = CredType.KEY, Key = "old", Notes = "a.jca" };
            Assert.True(CreditManager.CreditInstall(c));
            c.CredType = CredType.CERT;
            c.Key = "MIIB'x";
            Assert.True(CreditManager.CreditInstall(c));

            CredHelper r = CreditManager.GetCreditByBM("3701020001");
            Assert.Equal(new object[] { "3701020001", CredType.CERT, "MIIB'x", "a.jca" }, new object[] { r.KJYWRBM, r.CredType, r.Key, r.Notes });

            Assert.True(CreditManager.CreditDeleteByBM("3701020001"));
            // After the delete, the lookup gives null rather than an empty helper.
            Assert.Null(CreditManager.GetCreditByBM("3701020001"));
        }
    }
}
