#!/usr/bin/env python3
# Stand-in for the trading terminal's part: the terminal writes the candle files the quotes chart
# reads (MainForm.GetFramesFromDB). This takes the folder from dbPath in the
# quik/myTradesHistory.config the program writes beside itself at start and writes the candles of a
# CSV to <dbPath>/charts/"<class_code> <sec_code> <M5|H1|D1>.db", table charts as
# SQLiteDatabase.dbChartsTable describes it; a candle already there is replaced.
# CSV lines (other lines are skipped): date time in exchange (Moscow) time;open;high;low;close;volume
#   2024-03-01 10:00;280.5;281.2;280.1;281.0;15230
# Run: python3 candles.py <program folder>/quik/myTradesHistory.config TQBR SBER D1 candles.csv
import json, os, sqlite3, sys
from datetime import datetime, timedelta, timezone

config, class_code, sec_code, timeframe, candles = sys.argv[1:6]
with open(config, encoding="utf-8-sig") as f:
    charts = os.path.join(json.load(f)["dbPath"], "charts")
os.makedirs(charts, exist_ok=True)

moscow = timezone(timedelta(hours=3))
rows = []
with open(candles, encoding="utf-8-sig") as f:
    for line in f:
        fields = line.strip().replace(",", ";").split(";")
        if fields[0][:1].isdigit():
            # Stored as Unix time; the program shows it in Moscow time again.
            unix = int(datetime.fromisoformat(fields[0]).replace(tzinfo=moscow).timestamp())
            rows.append((unix, *map(float, fields[1:5]), int(float(fields[5]))))

db = os.path.join(charts, f"{class_code} {sec_code} {timeframe}.db")
conn = sqlite3.connect(db)
with conn:
    conn.executescript("""CREATE TABLE IF NOT EXISTS [charts] (
        [datetime] INTEGER NOT NULL, [open] REAL NOT NULL, [high] REAL NOT NULL, [low] REAL NOT NULL,
        [close] REAL NOT NULL, [volume] INTEGER NOT NULL, PRIMARY KEY ([datetime]));
        CREATE INDEX IF NOT EXISTS [IX_datetime] ON [charts] ([datetime] DESC);""")
    conn.executemany("INSERT OR REPLACE INTO charts VALUES (?, ?, ?, ?, ?, ?)", rows)
conn.close()
print(f"{len(rows)} candles -> {db}")
