CREATE TABLE User (id INTEGER PRIMARY KEY, name, email, password, country, city, imagePath, role);
CREATE TABLE Donor (id INTEGER PRIMARY KEY, name, email, bloodGroup, city, country);
CREATE TABLE DonationAppointment (id INTEGER PRIMARY KEY, donorEmail, patientEmail, date, time);
