CREATE TABLE IF NOT EXISTS `instances` (
    `id` INTEGER PRIMARY KEY,
    `gamepath` TEXT NOT NULL
);

CREATE TABLE IF NOT EXISTS `rclogs` (
    `id` INTEGER PRIMARY KEY,
    `sessionid` TEXT,
    `username` TEXT,
    `action` TEXT,
    `address` TEXT,
    `date` DATETIME
);

CREATE TABLE IF NOT EXISTS `playerbans` (
    `id` INTEGER PRIMARY KEY,
    `instanceid` INTEGER NOT NULL,
    `name` TEXT,
    `address` TEXT,
    `expires` TEXT,
    `reason` TEXT,
    `date` DATETIME
);

CREATE TABLE IF NOT EXISTS `users` (
    `username` TEXT PRIMARY KEY,
    `password` TEXT NOT NULL
);
