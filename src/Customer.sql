CREATE TABLE Customer (CustomerCode TEXT, Customer TEXT, CustomerId INTEGER PRIMARY KEY);
