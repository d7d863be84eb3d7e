create table TaskType (ParentType text, TaskType text);
create table Task (TaskType text);
