/*
 * Answers the getInvoices operation of a SOAP invoice contract by checking the request, running a
 * stored procedure and mapping its rows into contract objects. getInvoices checks wsVersion and
 * queryType, picks a purchase-order or invoice number out of referenceNumber, and passes it with
 * the requested date to getInvoiceData. That call returns a DataSet whose first table holds
 * invoice headers and whose second holds line items, which getInvoices joins by InvoiceNo. Request
 * errors go back in ErrorMessage rather than being thrown, but a failed parse of row data
 * propagates as an exception.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using PromoStandards.InvoiceService.Contract.v1;
using System.Xml.Schema;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace Invoice001
{
	 public class InvoiceServiceProgram : PromoStandards.InvoiceService.Contract.v1.InvoiceService
    {
        /// <summary>
        /// Read when the instance is constructed; if the config has no "DefaultConnection" entry,
        /// the indexer returns null and reading ConnectionString throws.
        /// </summary>
        private string connectionString = ConfigurationManager.ConnectionStrings["DefaultConnection"].ConnectionString;


        /// <summary>
        /// Sets either an ErrorMessage or an InvoiceArray on the returned response, never both.
        /// </summary>
        public getInvoicesResponse1 getInvoices(getInvoicesRequest1 request)
        {
		    // create objects
            GetInvoicesResponse getinvresponse = new GetInvoicesResponse();
            List<Invoice> invoices = new List<Invoice>();
            ErrorMessage error = new ErrorMessage();

            // check wsVersion value
            if (request.GetInvoicesRequest.wsVersion != "1.0.0")
            {
                // The comparison is exact and case-sensitive, so "1.0" or a null wsVersion also
                // lands here with code 115.
                error.code = 115;
                error.description = "wsVersion not found";
                getinvresponse.ErrorMessage = error;
            }
            // check queryType value
            else if ((request.GetInvoicesRequest.queryType != 1 && request.GetInvoicesRequest.queryType != 2 && request.GetInvoicesRequest.queryType != 3))
            {
                // Only query types 1, 2 and 3 reach the database; any other value returns 903.
                error.code = 903;
                error.description = "queryType not supported";
                getinvresponse.ErrorMessage = error;
            }
            else
            {

                // Type 1 filters by PO number and type 2 by invoice number, both uppercased, while
                // type 3 leaves both empty so only the date filters. For example, queryType 2 with
                // "inv-7" gives pono "" and invoiceno "INV-7". A null referenceNumber throws here
                // for types 1 and 2.
                string pono = (request.GetInvoicesRequest.queryType == 1 ? request.GetInvoicesRequest.referenceNumber.ToUpper() : "");
                string invoiceno = (request.GetInvoicesRequest.queryType == 2 ? request.GetInvoicesRequest.referenceNumber.ToUpper() : "");
                // The Specified flag is not consulted, so an absent date arrives as DateTime's
                // default value, formatted with the current culture.
                string invoicerequestdate = request.GetInvoicesRequest.invoiceRequestedDate.ToString(); 
                var ds = getInvoiceData(pono, invoiceno, invoicerequestdate);
				
                // Any returned result set counts, even an empty one, so no matching rows yields an
                // empty InvoiceArray rather than 902. The loop below also requires a second table.
                if (ds.Tables.Count > 0)
                {
						
		        foreach  (DataRow dr in ds.Tables[0].Rows)
                {
                    InvoiceBillTo billto = new InvoiceBillTo();
                    AccountInfo billtoaccountinfo = new AccountInfo();
                    billtoaccountinfo.accountName = dr["BillToAccountName"].ToString();
                    billtoaccountinfo.accountNumber = dr["BillToAccountNo"].ToString();
                    // Splits the address on commas, so "12 Main St,Suite 4" becomes two lines, and
                    // an empty column becomes one empty line.
                    billtoaccountinfo.AddressLinesArray = dr["BillToAddressLine"].ToString().Split(',');
                    billtoaccountinfo.city = dr["BillToCity"].ToString();
                    billtoaccountinfo.state = dr["BillToState"].ToString();
                    billtoaccountinfo.postalCode = dr["BillToPostalCode"].ToString();
                    billto.AccountInfo = billtoaccountinfo;

                    InvoiceSoldTo soldto = new InvoiceSoldTo();
                    AccountInfo soldtoaccountinfo = new AccountInfo();
                    soldtoaccountinfo.accountName = dr["SoldToAccountName"].ToString();
                    soldtoaccountinfo.accountNumber = dr["SoldToAccountNo"].ToString();
                    soldtoaccountinfo.AddressLinesArray = dr["SoldToAddressLine"].ToString().Split(',');
                    soldtoaccountinfo.city = dr["SoldToCity"].ToString();
                    soldtoaccountinfo.state = dr["SoldToState"].ToString();
                    soldtoaccountinfo.postalCode = dr["SoldToPostalCode"].ToString();
                    soldto.AccountInfo = soldtoaccountinfo;

                    List<InvoiceLineItem> invitems = new List<InvoiceLineItem>();
                    // Scans every line-item row for each header, keeping only rows whose InvoiceNo
                    // text equals the header's.
                    foreach (DataRow dr1 in ds.Tables[1].Rows)
                    {
                        if (dr1["InvoiceNo"].ToString() != dr["InvoiceNo"].ToString()) continue;
                        InvoiceLineItem invitem = new InvoiceLineItem();
                        // A DBNull converts to an empty string, which makes these Parse calls
                        // throw.
                        invitem.invoiceLineItemId = int.Parse(dr1["InvoiceLineItemID"].ToString());
                        invitem.invoiceLineItemNumber = decimal.Parse(dr1["InvoiceLineItemNumber"].ToString());
                        invitem.invoiceLineItemNumberSpecified = true;
                        invitem.purchaseOrderLineItemNumber = decimal.Parse(dr1["PurchaseOrderLineItemNumber"].ToString());
                        invitem.purchaseOrderLineItemNumberSpecified = true;
                        // Enum.Parse is case-sensitive, so the column must hold a member name such
                        // as "Goods" exactly.
                        invitem.lineItemType = (lineItemType)Enum.Parse(typeof(lineItemType), dr1["LineItemType"].ToString());
                        invitem.orderedQuantity = decimal.Parse(dr1["OrderedQuantity"].ToString());
                        invitem.orderedQuantitySpecified = true;
                        invitem.invoiceQuantity = decimal.Parse(dr1["InvoiceQuantity"].ToString());
                        invitem.backOrderedQuantity = decimal.Parse(dr1["BackOrderedQuantity"].ToString());
                        invitem.backOrderedQuantitySpecified = true;
                        invitem.quantityUOM = dr1["QuantityUOM"].ToString();
                        invitem.lineItemDescription = dr1["LineItemDescription"].ToString();
                        invitem.unitPrice = decimal.Parse(dr1["UnitPrice"].ToString());
                        invitem.extendedPrice = decimal.Parse(dr1["ExtendedPrice"].ToString());
                        // Only the exact string "0" maps to false; every other value maps to true.
                        invitem.lineItemTax = (dr1["LineItemTax"].ToString() == "0" ? false : true);
                        invitem.lineItemTaxType = (lineItemTaxType)Enum.Parse(typeof(lineItemTaxType), dr1["LineItemTaxType"].ToString());
                        invitem.lineItemTaxTypeSpecified = true;
                        invitems.Add(invitem);
                    }

                    Invoice invoice = new Invoice();
                    invoice.invoiceNumber = dr["InvoiceNo"].ToString();
                    invoice.invoiceType = (invoiceType)Enum.Parse(typeof(invoiceType), dr["InvoiceType"].ToString());
                    // Parsed with the server's current culture, so the database text must match
                    // that format.
                    invoice.invoiceDate = DateTime.Parse(dr["InvoiceDate"].ToString());
                    invoice.purchaseOrderNumber = dr["PurchaseOrderNo"].ToString();
                    invoice.BillTo = billto;
                    invoice.SoldTo = soldto;
                    invoice.terms = dr["Terms"].ToString();
                    invoice.currency = (CurrencyCodeType)Enum.Parse(typeof(CurrencyCodeType), dr["Currency"].ToString());
                    invoice.currencySpecified = true;
                    invoice.fob = dr["Fob"].ToString();
                    invoice.salesAmount = decimal.Parse(dr["SalesAmount"].ToString());
                    invoice.shippingAndHandlingAmount = decimal.Parse(dr["ShippingAndHandlingAmount"].ToString());
                    invoice.totalAmount = decimal.Parse(dr["TotalAmount"].ToString());
                    invoice.advancePaymentAmount = decimal.Parse(dr["AdvancePaymentAmount"].ToString());
                    invoice.invoiceAmount = decimal.Parse(dr["InvoiceAmount"].ToString());
                    invoice.InvoiceLineItemsArray = invitems.ToArray();
                    // A comma-separated column, so "SO1,SO2" yields two sales order numbers.
                    invoice.SalesOrderNumberArray = dr["SalesOrderNumbers"].ToString().Split(',');
                    invoices.Add(invoice);
                }
                getinvresponse.InvoiceArray = invoices.ToArray();
				}
                else
                {
                    // Reached only when the procedure returns no result sets at all.
                    error.code = 902;
                    error.description = "referenceNumber not found";
                    getinvresponse.ErrorMessage = error;
                }
            }
            return new getInvoicesResponse1(getinvresponse);
        }

        /// <summary>
        /// Runs usp_GetInvoice with three string parameters, passing empty strings for unused
        /// filters, and returns each result set as a table in order.
        /// </summary>
        private DataSet getInvoiceData(string pono, string invoiceno, string invoicerequestdate)
        {
            var ds = new DataSet();
            var connection = new SqlConnection(connectionString);
            var cmd = new SqlCommand("usp_GetInvoice", connection);
            cmd.Parameters.AddWithValue("@PONo", pono);
            cmd.Parameters.AddWithValue("@InvoiceNo", invoiceno);
            // The date goes to the procedure as text, not as a date value.
            cmd.Parameters.AddWithValue("@InvoiceDate", invoicerequestdate);
            cmd.CommandType = CommandType.StoredProcedure;
            var objSQLAdapter = new SqlDataAdapter(cmd);
            // Opening the connection explicitly means Fill leaves it open, so the finally block
            // has to close it even when Fill throws.
            connection.Open();
            try { objSQLAdapter.Fill(ds); }
            finally { connection.Close(); }
            return ds;
        }
        
	}	
}
