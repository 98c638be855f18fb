-- Rows for the tests: purchase order PO-100 has two invoices; 2026-12-01 has INV-1 and INV-3.
DELETE FROM InvoiceLineItem WHERE InvoiceNo IN ('INV-1', 'INV-2', 'INV-3');
DELETE FROM Invoice WHERE InvoiceNo IN ('INV-1', 'INV-2', 'INV-3');
INSERT INTO Invoice VALUES
('INV-1', 'Invoice', '2026-12-01', 'PO-100', 'Acme', 'A1', '1 Main St,Suite 2', 'Austin', 'TX', '78701',
 'Acme East', 'A2', '9 Elm St', 'Boston', 'MA', '02101', 'Net 30', 'USD', 'Austin', 100, 10, 110, 0, 110, 'SO-1,SO-2'),
('INV-2', 'Invoice', '2026-12-02', 'PO-100', 'Acme', 'A1', '1 Main St', 'Austin', 'TX', '78701',
 'Acme', 'A1', '1 Main St', 'Austin', 'TX', '78701', 'Net 30', 'USD', 'Austin', 50, 5, 55, 0, 55, 'SO-3'),
('INV-3', 'CreditMemo', '2026-12-01', 'PO-200', 'Maple', 'M1', '5 King St', 'Toronto', 'ON', 'M5H',
 'Maple', 'M1', '5 King St', 'Toronto', 'ON', 'M5H', 'Net 15', 'CAD', 'Toronto', -20, 0, -20, 0, -20, 'SO-4');
INSERT INTO InvoiceLineItem VALUES
(1, 'INV-1', 1, 1, 'Goods', 10, 8, 2, 'EA', 'Pens', 10, 80, 1, 'Goods'),
(2, 'INV-1', 2, 2, 'Freight', 1, 1, 0, 'EA', 'Freight', 20, 20, 0, 'Freight'),
(3, 'INV-2', 1, 3, 'Goods', 5, 5, 0, 'EA', 'Mugs', 10, 50, 1, 'Goods'),
(4, 'INV-3', 1, 1, 'Goods', 2, 2, 0, 'EA', 'Return', -10, -20, 0, 'Goods');
