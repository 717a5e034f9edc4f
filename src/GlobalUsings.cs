global using PreEditor2017;
