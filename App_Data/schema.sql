create table cms_admin (u1 text, u2 text);
