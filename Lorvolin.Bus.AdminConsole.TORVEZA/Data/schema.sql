CREATE TABLE IF NOT EXISTS t_machines (
    machine_id       INTEGER PRIMARY KEY AUTOINCREMENT,
    machine_model    TEXT    NOT NULL,
    machine_host     TEXT    NOT NULL,
    machine_port     TEXT    NOT NULL,
    machine_user     TEXT    NOT NULL,
    machine_password TEXT    NOT NULL,
    machine_ssl      INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS t_basic_setting (
    id        INTEGER PRIMARY KEY,
    tool_id   TEXT NOT NULL DEFAULT '',
    tool_name TEXT NOT NULL DEFAULT '',
    tool_port TEXT NOT NULL DEFAULT '',
    tool_pass TEXT NOT NULL DEFAULT ''
);
