global using PELTENO;
global using WindowsFormsApplication3;
global using 管路内清掃工;
