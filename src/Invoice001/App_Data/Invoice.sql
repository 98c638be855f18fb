-- Invoice data for usp_GetInvoice (MariaDB); loaded by service.sh at every start.
CREATE TABLE IF NOT EXISTS Invoice (
    InvoiceNo VARCHAR(64) NOT NULL PRIMARY KEY,
    InvoiceType VARCHAR(16) NOT NULL,
    InvoiceDate DATE NOT NULL,
    PurchaseOrderNo VARCHAR(64) NOT NULL,
    BillToAccountName VARCHAR(128), BillToAccountNo VARCHAR(64), BillToAddressLine VARCHAR(255),
    BillToCity VARCHAR(64), BillToState VARCHAR(32), BillToPostalCode VARCHAR(16),
    SoldToAccountName VARCHAR(128), SoldToAccountNo VARCHAR(64), SoldToAddressLine VARCHAR(255),
    SoldToCity VARCHAR(64), SoldToState VARCHAR(32), SoldToPostalCode VARCHAR(16),
    Terms VARCHAR(64), Currency CHAR(3) NOT NULL, Fob VARCHAR(64),
    SalesAmount DECIMAL(12,2) NOT NULL, ShippingAndHandlingAmount DECIMAL(12,2) NOT NULL,
    TotalAmount DECIMAL(12,2) NOT NULL, AdvancePaymentAmount DECIMAL(12,2) NOT NULL,
    InvoiceAmount DECIMAL(12,2) NOT NULL,
    SalesOrderNumbers VARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS InvoiceLineItem (
    InvoiceLineItemID INT NOT NULL PRIMARY KEY,
    InvoiceNo VARCHAR(64) NOT NULL REFERENCES Invoice (InvoiceNo),
    InvoiceLineItemNumber DECIMAL(12,2) NOT NULL, PurchaseOrderLineItemNumber DECIMAL(12,2) NOT NULL,
    LineItemType VARCHAR(16) NOT NULL,
    OrderedQuantity DECIMAL(12,2) NOT NULL, InvoiceQuantity DECIMAL(12,2) NOT NULL,
    BackOrderedQuantity DECIMAL(12,2) NOT NULL, QuantityUOM VARCHAR(8),
    LineItemDescription VARCHAR(255),
    UnitPrice DECIMAL(12,4) NOT NULL, ExtendedPrice DECIMAL(12,2) NOT NULL,
    LineItemTax TINYINT NOT NULL, LineItemTaxType VARCHAR(16) NOT NULL
);

-- PONo, else InvoiceNo, else InvoiceDate (DateTime.ToString() of the invariant culture) chooses the invoices;
-- they come back with their line items, and no result set at all when none matches.
DELIMITER //
CREATE OR REPLACE PROCEDURE usp_GetInvoice(IN p_PONo VARCHAR(64), IN p_InvoiceNo VARCHAR(64), IN p_InvoiceDate VARCHAR(32))
BEGIN
    DROP TEMPORARY TABLE IF EXISTS FoundInvoice;
    CREATE TEMPORARY TABLE FoundInvoice AS
        SELECT InvoiceNo FROM Invoice
        WHERE CASE WHEN p_PONo <> '' THEN PurchaseOrderNo = p_PONo
                   WHEN p_InvoiceNo <> '' THEN InvoiceNo = p_InvoiceNo
                   ELSE InvoiceDate = DATE(STR_TO_DATE(p_InvoiceDate, '%m/%d/%Y %H:%i:%s')) END;
    IF EXISTS (SELECT 1 FROM FoundInvoice) THEN
        SELECT i.* FROM Invoice i JOIN FoundInvoice f ON f.InvoiceNo = i.InvoiceNo ORDER BY i.InvoiceNo;
        SELECT l.* FROM InvoiceLineItem l JOIN FoundInvoice f ON f.InvoiceNo = l.InvoiceNo ORDER BY l.InvoiceLineItemID;
    END IF;
END //
DELIMITER ;
