create table url (UrlName text, HTTP123 text);
create table QQAABBCCKK (ID integer primary key autoincrement, UrlName text, NAME123 text, PWD123 text);
