#!/bin/bash
# Installs what Program needs, starts PostgreSQL and creates the database paper with its schema.
cd "$(dirname "$0")"
apt-get update -qq
DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel mono-fastcgi-server4 nginx-light postgresql curl || exit 1
service postgresql start
su postgres -c "psql -qc \"CREATE ROLE paper LOGIN PASSWORD 'paper'\" -c 'CREATE DATABASE paper OWNER paper'"
PGPASSWORD=paper psql -h localhost -U paper -qf src/WebApplication1/paper.sql paper
