#!/usr/bin/env python3
"""Stand-in for the project web service that RestClientAPI talks to; not the real service.

Serves under /wp-json/service/ on 127.0.0.1 what the library calls: login, projects and
materials, with its data kept in memory; a GET of another path gets the web server's own HTML
404 page. Signing in is a plain stand-in: the accepted accounts are given on the command line.

    python3 stubs/project_service.py PORT USER:PASSWORD [USER:PASSWORD ...]
"""
import json
import secrets
import sys
from datetime import datetime
from http.cookies import SimpleCookie
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PREFIX = "/wp-json/service/"
accounts = dict(arg.split(":", 1) for arg in sys.argv[2:])
user_ids = {name: number for number, name in enumerate(accounts, 1)}
sessions = {}
projects = {name: [] for name in accounts}
materials = {name: [] for name in accounts}
next_project_id = [1]


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, format, *args):
        pass

    def answer(self, status, body, cookie=None):
        data = json.dumps(body).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        if cookie:
            self.send_header("Set-Cookie", cookie)
        self.end_headers()
        self.wfile.write(data)

    def read_json(self):
        length = int(self.headers.get("Content-Length") or 0)
        return json.loads(self.rfile.read(length) or b"{}")

    def user(self):
        header = self.headers.get("Authorization")
        if header is not None:
            token = header[len("Bearer "):] if header.startswith("Bearer ") else None
        else:
            morsel = SimpleCookie(self.headers.get("Cookie", "")).get("Authorization")
            token = morsel.value if morsel else None
        return sessions.get(token)

    def route(self):
        if not self.path.startswith(PREFIX):
            return None
        return self.path[len(PREFIX):].strip("/")

    def do_POST(self):
        route = self.route()
        body = self.read_json()
        if route == "login":
            name = body.get("username")
            if name not in accounts or accounts[name] != body.get("password"):
                return self.answer(403, {"message": "Incorrect username or password"})
            token = secrets.token_hex(16)
            sessions[token] = name
            return self.answer(200, {"user_id": user_ids[name], "username": name, "projekti": projects[name]},
                               "Authorization=%s; path=/" % token)
        user = self.user()
        if user is None:
            return self.answer(401, {"message": "Invalid token"})
        if route == "projects":
            if not body.get("name"):
                return self.answer(400, {"message": "Project name is missing"})
            project = {"id": next_project_id[0], "title": body["name"], "thumbnail": None, "permalink": None,
                       "date": datetime.now().strftime("%Y-%m-%d %H:%M:%S")}
            next_project_id[0] += 1
            projects[user].append(project)
            return self.answer(200, {"message": "Project created", "project": project})
        if route == "materials":
            materials[user].append(body)
            return self.answer(200, {"message": "Material created"})
        self.answer(404, {"message": "No route " + self.path})

    def do_GET(self):
        route = self.route()
        if route is None:
            return self.send_error(404)
        user = self.user()
        if user is None:
            return self.answer(401, {"message": "Invalid token"})
        if route == "projects":
            return self.answer(200, projects[user])
        if route is not None and route.startswith("projects/"):
            wanted = route[len("projects/"):]
            for project in projects[user]:
                if str(project["id"]) == wanted:
                    return self.answer(200, {"project": project})
            return self.answer(404, {"message": "Project %s not found" % wanted})
        self.answer(404, {"message": "No route " + self.path})


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
