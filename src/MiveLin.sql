CREATE TABLE Login (
    UserName nvarchar(50),
    Password nvarchar(50)
);
