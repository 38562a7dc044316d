-- CoffeeManager schema and the rows a first start needs.
-- Load into an empty database: mysql coffeemanager < src/Database/CoffeeManager.sql
-- Loading it again drops every table and starts over.
DROP TABLE IF EXISTS billinfo, bill, food, category, tablefood, account, config;

CREATE TABLE account (
    username VARCHAR(50) PRIMARY KEY,
    password VARCHAR(100) NOT NULL,
    role VARCHAR(20) NOT NULL DEFAULT 'Nhân viên'
);

CREATE TABLE tablefood (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    status VARCHAR(20) NOT NULL DEFAULT 'Trống'
);

CREATE TABLE category (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL
);

CREATE TABLE food (
    id INT AUTO_INCREMENT PRIMARY KEY,
    name VARCHAR(100) NOT NULL,
    idCategory INT NOT NULL REFERENCES category(id),
    price DOUBLE NOT NULL DEFAULT 0
);

-- status: 0 unpaid, 1 paid.
CREATE TABLE bill (
    id INT AUTO_INCREMENT PRIMARY KEY,
    checkin DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    checkout DATETIME NULL,
    idTable INT NOT NULL REFERENCES tablefood(id),
    status INT NOT NULL DEFAULT 0,
    totalPrice DOUBLE NOT NULL DEFAULT 0,
    payPrice DOUBLE NOT NULL DEFAULT 0,
    note VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE billinfo (
    id INT AUTO_INCREMENT PRIMARY KEY,
    idBill INT NOT NULL REFERENCES bill(id),
    idFood INT NOT NULL REFERENCES food(id),
    count INT NOT NULL DEFAULT 0
);

CREATE TABLE config (
    name VARCHAR(50) PRIMARY KEY,
    value VARCHAR(255) NOT NULL
);

INSERT INTO account (username, password, role) VALUES ('admin', 'admin', 'Quản lý');
INSERT INTO config (name, value) VALUES ('DISCOUNT', '0'), ('WEBSITE', 'http://localhost');
INSERT INTO tablefood (name) VALUES ('Bàn 1'), ('Bàn 2'), ('Bàn 3'), ('Bàn 4');
INSERT INTO category (name) VALUES ('Cà phê'), ('Nước ép');
INSERT INTO food (name, idCategory, price) VALUES ('Cà phê đen', 1, 15000), ('Cà phê sữa', 1, 20000), ('Nước cam', 2, 25000);
