/*
 * Exercises the invoice web service over plain HTTP at a fixed local address: each test builds a
 * request through Get, sends it, and checks either the error code returned or the invoices, lines
 * and account details in the reply. Query type 1 looks up by purchase order, 2 by invoice number
 * and 3 by invoice date.
 */
using System;
using System.Linq;
using System.ServiceModel;
using PromoStandards.InvoiceService.Contract.v1;
using Xunit;

namespace Invoice001.Tests
{
    // Calls the running service (bash service.sh start) through the caller's proxy, on the rows of InvoiceData.sql.
    public class GetInvoicesTests
    {
        /// <summary>
        /// Opens a new client per call, so tests share no connection state; the date defaults to
        /// DateTime's default value, meaning no date is sent.
        /// </summary>
        private static GetInvoicesResponse Get(string wsVersion, int queryType, string referenceNumber, DateTime date = default(DateTime))
        {
            var client = new InvoiceServiceClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:8080/Invoice.svc"));
            var request = new GetInvoicesRequest();
            request.wsVersion = wsVersion;
            request.id = "tester";
            request.queryType = queryType;
            request.referenceNumber = referenceNumber;
            request.invoiceRequestedDate = date;
            // The Specified flag is true only when a date was passed, so query types 1 and 2 omit
            // the date element from the request.
            request.invoiceRequestedDateSpecified = date != default(DateTime);
            return client.getInvoices(request);
        }

        [Fact]
        public void WsVersionOtherThan100AnswersCode115()
        {
            // Any version other than "1.0.0", here "0.9", is expected to give code 115.
            Assert.Equal(115, Get("0.9", 1, "PO-100").ErrorMessage.code);
        }

        [Fact]
        public void QueryTypeOutsideOneToThreeAnswersCode903()
        {
            // Query type 4 falls outside the accepted 1 to 3 range and gives 903.
            Assert.Equal(903, Get("1.0.0", 4, "PO-100").ErrorMessage.code);
        }

        [Fact]
        public void UnknownReferenceAnswersCode902()
        {
            var response = Get("1.0.0", 1, "PO-NONE");
            Assert.Equal(902, response.ErrorMessage.code);
            // On this error the array is null rather than empty.
            Assert.Null(response.InvoiceArray);
        }

        [Fact]
        public void ByPurchaseOrderEachInvoiceHasOnlyItsOwnLines()
        {
            var invoices = Get("1.0.0", 1, "PO-100").InvoiceArray;
            Assert.Equal(new[] { "INV-1", "INV-2" }, invoices.Select(i => i.invoiceNumber));
            Assert.Equal(new[] { 1, 2 }, invoices[0].InvoiceLineItemsArray.Select(l => l.invoiceLineItemId));
            Assert.Equal(new[] { 3 }, invoices[1].InvoiceLineItemsArray.Select(l => l.invoiceLineItemId));
            Assert.Equal(new[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 2) }, invoices.Select(i => i.invoiceDate));
            Assert.True(invoices[0].currencySpecified);
            Assert.Equal(new[] { "1 Main St", "Suite 2" }, invoices[0].BillTo.AccountInfo.AddressLinesArray);
            Assert.Equal("Boston", invoices[0].SoldTo.AccountInfo.city);
            Assert.Equal(new[] { "SO-1", "SO-2" }, invoices[0].SalesOrderNumberArray);
            var line = invoices[0].InvoiceLineItemsArray[0];
            Assert.Equal(10m, line.orderedQuantity);
            Assert.Equal(2m, line.backOrderedQuantity);
            Assert.True(line.lineItemTax);
        }

        [Fact]
        public void ByInvoiceNumberInLowerCase()
        {
            // Lower-case "inv-3" must still match INV-3; Single fails if zero or several invoices
            // come back.
            var invoice = Get("1.0.0", 2, "inv-3").InvoiceArray.Single();
            Assert.Equal("INV-3", invoice.invoiceNumber);
            Assert.Equal(invoiceType.CreditMemo, invoice.invoiceType);
            Assert.Equal(CurrencyCodeType.CAD, invoice.currency);
            // A credit memo is expected to carry a negative amount.
            Assert.Equal(-20m, invoice.invoiceAmount);
        }

        [Fact]
        public void ByInvoiceDateOnlyThatDaysInvoices()
        {
            // The reference number is null because query type 3 selects by date alone.
            var invoices = Get("1.0.0", 3, null, new DateTime(2026, 12, 1)).InvoiceArray;
            Assert.Equal(new[] { "INV-1", "INV-3" }, invoices.Select(i => i.invoiceNumber));
        }
    }
}
